/*
 * Motor oil item adding short description, approvals, viscosity, volume, oil type and color fields
 * to the base class. AvtoTypes and Sources split semicolon lists into arrays, and SortOrder ranks
 * the item by brand and volume. Unlike the other fluid items, the volume read here is value_103.
 */
using System.Linq;

namespace Renrilix.Models.Engine
{
    public class OneItem : EngineItem
    {
        /// <summary>
        /// запасное описание (short description)
        /// </summary>
        public string value_108 { get; set; }

        /// <summary>
        /// Допуски и спецификации
        /// </summary>
        public string value_2 { get; set; }
        /// <summary>
        /// Вязкость
        /// </summary>
        public string value_101 { get; set; }
        /// <summary>
        /// Спецификации одобрения
        /// </summary>
        public string value_102 { get; set; }      
        /// <summary>
        /// Объем
        /// </summary>
        public string value_103 { get; set; }
        /// <summary>
        /// Тип масла
        /// </summary>
        public string value_104 { get; set; }
        /// <summary>
        /// Спецификация
        /// </summary>
        public string value_105 { get; set; }
        /// <summary>
        /// Вязкость Low temperature Viscosity
        /// </summary>
        public string value_106 { get; set; }       
        /// <summary>
        /// Цвет
        /// </summary>
        public string value_107 { get; set; }
        /// <summary>
        /// Тип моторного масла
        /// </summary>
        public string[] AvtoTypes
        {
            get
            {
                if (value_108 == null) return null;
                // Splits value_108 on every ';' and trims each piece, keeping empty entries; a
                // null field yields null rather than an empty array.
                return value_108.Split(new[] { ';' }).Select(v => v.Trim()).ToArray();
            }
        }

        public string[] Sources
        {
            get
            {
                if (value_2 == null) return null;
                // Applies the same splitting to value_2, so "X;Y" gives two trimmed entries and a
                // trailing ';' adds an empty one.
                return value_2.Split(new[] { ';' }).Select(v => v.Trim()).ToArray();
            }
        }
        private readonly string[] mainBrands = new[]
                                                   {
                                                       "TOTAL", "MOBIL", "LIQUI MOLY", "LUKOIL", "MOTUL",
                                                       "TOYOTA", "NISSAN", "VAG","CASTROL","ELF","SHELL","FORD","GENERAL MOTORS",
                                                       "TOTACHI","ZIC","RAVENOL","FORD"
                                                   };
        private readonly string[] mainVolumes = new[]
                                                    {"0.946", "1", "4", "5"};
        /// <summary>
        /// рейтинг для сортировки
        /// </summary>
        public override int SortOrder
        {
            get
            {
                // Ranks are 1 for a listed brand in a listed volume, 2 for a listed brand in any
                // other volume, 3 for a listed volume from another brand, 4 for a listed brand
                // with null value_103, and 100 otherwise. For example TOYOTA with "0,946" gives 1,
                // TOYOTA with "208" gives 2, and a lower-case brand name never matches.
                const int defOrder = 100;
                if (man_name == null) return defOrder;
                if (value_103 != null)
                {
                    if (mainVolumes.Contains(value_103.Replace(",", ".")) && mainBrands.Contains(man_name)) return 1;
                    if (mainBrands.Contains(man_name)) return 2;
                    if (mainVolumes.Contains(value_103.Replace(",", "."))) return 3;
                }
                else if (mainBrands.Contains(man_name)) return 4;
                return defOrder;
            }
        }
    }
}
