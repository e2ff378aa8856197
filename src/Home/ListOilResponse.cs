using System.Collections.Generic;
using Renrilix.Models.Company;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает возвращаемую структуру для списка масел
    /// </summary>
    public class ListOilResponse
    {
        /// <summary>
        /// Главный перечисление масел
        /// </summary>
        public IEnumerable<OilItem> Items { get; set; } 

        /// <summary>
        /// Набор фильтров
        /// </summary>
        public MotorOilData Data { get; set; }
    }

}
