using System;

namespace Renrilix.Models.Dostavka
{
    /// <summary>
    /// Public fields rather than properties; model binding and data-annotation validation do not
    /// apply to them.
    /// </summary>
    public sealed class ClientDEliveryInfo
    {
        /// <summary>
        /// название клиента
        /// </summary>
        public String ClientName;

        /// <summary>
        /// Город доставки
        /// </summary>
        public String CityName;

        /// <summary>
        /// Адрес доставки
        /// </summary>
        public String Address;

        /// <summary>
        /// Телефон получателя
        /// </summary>
        public String Phone;
    }
}
