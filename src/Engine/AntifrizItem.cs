/*
 * Antifreeze catalog item that adds volume, color, concentrate, color code and temperature fields
 * to the common base and computes a sort rank. The rank compares the manufacturer name and the
 * volume with two fixed lists held by each instance.
 */
using System.Linq;

namespace Renrilix.Models.Engine
{
    public class AntifrizItem : EngineItem
    {
        /// <summary>
        /// Объем
        /// </summary>
        public string value_179 { get; set; }        
        /// <summary>
        /// Цвет
        /// </summary>
        public string value_107 { get; set; }
        /// <summary>
        /// Концентрат/Охлаждающая жидкость
        /// </summary>
        public string value_139 { get; set; }
        /// <summary>
        /// Код цвета
        /// </summary>
        public string value_183 { get; set; }
        
        /// <summary>
        /// Температура замерзания
        /// </summary>
        public string value_182 { get; set; }

        
        /// <summary>
        /// Температура кипения
        /// </summary>
        public string value_181 { get; set; }
        private readonly string[] mainBrands = new[]
                                                   {
                                                       "CASTROL", "SHELL", "FEBI", "RAVENOL", "HEPU",
                                                       "GAZPROMNEFT","MOBIL","MOTUL"
                                                   };
        private readonly string[] mainVolumes = new[]
                                                    {
                                                        "0.94", "1", "1.5", "2", "3", "3.78", "4", "5"
                                                    };
        /// <summary>
        /// рейтинг для сортировки
        /// </summary>
        public override int SortOrder
        {
            get
            {
                // Ranks are 1 for a listed brand in a listed volume, 2 for a listed brand in
                // another volume, 3 for a listed volume from another brand, 4 for a listed brand
                // with no volume, and 100 otherwise or when man_name is null. Matching is exact
                // and case-sensitive, and a comma in the volume is turned into a dot, so CASTROL
                // with "1,5" gives 1 and castrol gives 100.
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
