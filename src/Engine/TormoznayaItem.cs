/*
 * Brake fluid item adding volume, color, two boiling point values, fluid type and description to
 * the base class. FmsTypes and SaeTypes split semicolon lists into trimmed arrays, and SortOrder
 * ranks by brand only.
 */
using System.Linq;

namespace Renrilix.Models.Engine
{
    public class TormoznayaItem : EngineItem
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
        /// Температура кипения (сухая)
        /// </summary>
        public string value_184 { get; set; }
        /// <summary>
        /// Температура кипения (влажная)
        /// </summary>
        public string value_185 { get; set; }
        /// <summary>
        /// Тип жидкости для тормозов
        /// </summary>
        public string value_186 { get; set; }
        /// <summary>
        /// Описание
        /// </summary>
        public string value_187 { get; set; }

        private readonly string[] mainBrands = new[]
                                                   {
                                                       "ATE", "CASTROL", "BOSCH","FEBI","FERODO","LUCAS/TRW",
                                                       "MOBIL","MOTUL","TEXTAR","VAG"
                                                   };

        /// <summary>
        /// FmsTypes is built from value_185 and SaeTypes from value_184; both return null for a
        /// null field and keep empty pieces after splitting on ';'.
        /// </summary>
        public string[] FmsTypes
        {
            get
            {
                if (value_185 == null) return null;
                return value_185.Split(new[] { ';' }).Select(v => v.Trim()).ToArray();
            }
        }

        public string[] SaeTypes
        {
            get
            {
                if (value_184 == null) return null;
                return value_184.Split(new[] { ';' }).Select(v => v.Trim()).ToArray();
            }
        }

        /// <summary>
        /// рейтинг для сортировки
        /// </summary>
        public override int SortOrder
        {
            get
            {
                // Only two ranks exist: 1 for a listed brand whose value_179 is not null, and 100
                // otherwise. The volume text is never compared, so ATE with any volume gives 1,
                // while ATE with a null volume gives 100.
                const int defOrder = 100;
                if (man_name == null) return defOrder;
                if (value_179 != null)
                {
                    if (mainBrands.Contains(man_name)) return 1;
                }               
                return defOrder;
            }
        }
    }
}
