/*
 * Hydraulic and transmission fluid item adding description, approvals, volume, oil type, color and
 * specification fields to the base class. AtfTypes turns the semicolon list in value_106 into an
 * array, and SortOrder ranks the item by brand and volume against two fixed lists.
 */
using System.Linq;

namespace Renrilix.Models.Engine
{
    public class GidroItem : EngineItem
    {
        /// <summary>
        /// Описание
        /// </summary>
        public string value_8 { get; set; }
        /// <summary>
        /// Спецификации одобрения
        /// </summary>
        public string value_102 { get; set; }
        /// <summary>
        /// Объем
        /// </summary>
        public string value_179 { get; set; }
        /// <summary>
        /// Тип масла
        /// </summary>
        public string value_106 { get; set; }
        /// <summary>
        /// Цвет
        /// </summary>
        public string value_107 { get; set; }
        /// <summary>
        /// Тип трансмиссионной жидкости
        /// </summary>
        public string value_108 { get; set; }
        /// <summary>
        /// Спецификация
        /// </summary>
        public string value_139 { get; set; }
        /// <summary>
        /// Тип гидравлической жидкости.
        /// </summary>
        public string[] AtfTypes
        {
            get
            {
                if (value_106 == null) return null;
                // Splits on each ';' and trims every piece without dropping empties, so "A; B;"
                // yields A, B and an empty string; a null field gives null, not an empty array.
                return value_106.Split(new[] { ';' }).Select(v => v.Trim()).ToArray();
            }
        }
        private readonly string[] mainBrands = new[]
                                                   {
                                                       "CASTROL","FEBI","MOBIL","RAVENOL",
                                                       "TOTAL","LIQUI MOLY","NISSAN","SWAG"
                                                   };
        private readonly string[] mainVolumes = new[]
                                                    {"1", "0.5", "2", "5", "4", "0.946"};
        /// <summary>
        /// рейтинг для сортировки
        /// </summary>
        public override int SortOrder
        {
            get
            {
                // Same ranking as the other fluid items: 1 when brand and volume are both listed,
                // 2 for brand only, 3 for volume only, 4 for a listed brand with null volume, and
                // 100 otherwise. For example LIQUI MOLY with "0,5" becomes "0.5" and ranks 1,
                // while "0.50" matches nothing.
                const int defOrder = 100;
                if (man_name == null) return defOrder;
                if (value_179 != null)
                {
                    if (mainVolumes.Contains(value_179.Replace(",", ".")) && mainBrands.Contains(man_name)) return 1;
                    if (mainBrands.Contains(man_name)) return 2;
                    if (mainVolumes.Contains(value_179.Replace(",", "."))) return 3;
                }
                else if (mainBrands.Contains(man_name)) return 4;
                return defOrder;
            }
        }
    }
}
