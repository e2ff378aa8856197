/*
 * One item placed in a weight range group, identified by maker and article.
 */
using System.Web;

namespace Renrilix.Models.KAYBA
{
    public class ItemOfGroup
    {
        public string group_ { get; set; } //название диапазона по весу
        public string man_name { get; set; }
        public string art { get; set; }
        public string part_name { get; set; }
        public int id_man { get; set; }
    }
}
