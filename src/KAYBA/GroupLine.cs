using System.Web;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.KAYBA
{
    /// <summary>
    /// Number of items from one manufacturer that fall in a weight range.
    /// </summary>
    public class GroupLine
    {
        public string group_ { get; set; } //название диапазона по весу
        public int cnt { get; set; }  //количество товаров попавших в данный диапазон
        public int id_man { get; set; }
    }
}
