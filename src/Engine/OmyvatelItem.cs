/*
 * Washer fluid item adding description, volume, scent and fluid type to the base class, with a
 * sort rank drawn from fixed brand and volume lists held by each instance.
 */
using System.Linq;

namespace Renrilix.Models.Engine
{
    public class OmyvatelItem : EngineItem
    {
        /// <summary>
        /// Описание
        /// </summary>
        public string value_8 { get; set; }
        /// <summary>
        /// Объем
        /// </summary>
        public string value_179 { get; set; }
        /// <summary>
        /// Запах
        /// </summary>
        public string value_183 { get; set; }
        /// <summary>
        /// Тип жидкости для омывателя
        /// </summary>
        public string value_182 { get; set; }
        private readonly string[] mainBrands = new[]
                                                   {
                                                       "FORD", "LIQUI MOLY",
                                                       "LAVR", "NISSAN", "VAG", "RENAULT"
                                                   };
        private readonly string[] mainVolumes = new[]
                                                    {
                                                        "1", "3.78", "1.9", "5.25",
                                                        "2", "3", "4", "5"
                                                    };
        /// <summary>
        /// рейтинг для сортировки
        /// </summary>
        public override int SortOrder
        {
            get
            {
                // Returns 1 when both man_name and the volume, with commas turned into dots, are
                // listed, 2 for a listed brand alone, 3 for a listed volume alone, 4 for a listed
                // brand without volume, and 100 otherwise. For example LAVR at "5,25" gives 1, an
                // unlisted brand at "1.9" gives 3, and a null man_name always gives 100.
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
