using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает данные по перепривязке клиента от представителя к представителю
    /// </summary>
    [Serializable]
    public class RemapUserData
    {
        /// <summary>
        /// Признак перепривязки клиента
        /// </summary>
        public bool IsRemap { get; set; }

        /// <summary>
        /// Исходный адрес
        /// </summary>
        public string FromAddress { get; set; }

        /// <summary>
        /// Адрес представителя
        /// </summary>
        public string ToAddress { get; set; }

        /// <summary>
        /// Код новго представителя
        /// </summary>
        public string ToCode { get; set; }

        /// <summary>
        /// Модель представителя
        /// </summary>
        public string Template { get; set; }

        /// <summary>
        /// Разделитель
        /// </summary>
        private readonly string split = "|";

        /// <summary>
        /// Сериализует данные в строку через разделитель
        /// </summary>
        public string StringifyMe()
        {
            // Gives "IsRemap|FromAddress|ToAddress|ToCode", with the boolean written as True or
            // False. Template is not included, and a "|" inside an address would break the field
            // order.
            return String.Join(this.split, this.IsRemap, this.FromAddress, this.ToAddress, this.ToCode);
        }
    }
}
