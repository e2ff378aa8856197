using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает метаданные по представителю
    /// </summary>
    public class RepresentInfo
    {
        /// <summary>
        /// Key of the representative.
        /// </summary>
        public Int32 ID { get; set; }

        /// <summary>
        /// Адрес представителя
        /// </summary>
        public String Address { get; set; }

        /// <summary>
        /// Контакты представителя
        /// </summary>
        public String Comment { get; set; }

        /// <summary>
        /// График работы
        /// </summary>
        public String Work { get; set; }

        /// <summary>
        /// Наименование юр.лица
        /// </summary>
        public String RepresentName { get; set; }

        /// <summary>
        /// ОГРН
        /// </summary>
        public String Ogrn { get; set; }

        /// <summary>
        /// Телефоны представителя
        /// </summary>
        public String Phone { get; set; }

        /// <summary>
        /// Адрес почты
        /// </summary>
        public String Email { get; set; }

        /// <summary>
        /// Точка на карты
        /// </summary>
        public String RepresentMap { get; set; }

        /// <summary>
        /// CityName is tied to this id, while RegionId groups cities.
        /// </summary>
        public Int32 CityID { get; set; }

        /// <summary>
        /// Наименование филии
        /// </summary>
        public String CityName { get; set; }
        
        /// <summary>
        /// Тип платежа
        /// </summary>
        public String PayType { get; set; }

        /// <summary>
        /// Юр.лицо представителя
        /// </summary>
        public String UrName { get; set; }

        public Int32 RegionId { get; set; }

        /// <summary>
        /// Признак доступности на сайте
        /// </summary>
        public Boolean IsSiteHide { get; set; }

        /// <summary>
        /// Признак
        /// </summary>
        public Boolean isYandex()
        {
            // Each payment check below returns false for an empty PayType, and otherwise looks for
            // a lower-case substring. For example, "Яндекс.Деньги, QIWI" makes both isYandex and
            // isQIWI true.
            if (String.IsNullOrWhiteSpace(this.PayType)) return false;
            else if (this.PayType.ToLower().Contains("яндекс.деньги")) return true;
            else return false;
        }

        /// <summary>
        /// Признак
        /// </summary>
        public Boolean isVisaMaster()
        {
            // Either of the two phrases counts as card payment.
            if (String.IsNullOrWhiteSpace(this.PayType)) return false;
            else if (this.PayType.ToLower().Contains("интернет-эквайринг") || this.PayType.ToLower().Contains("пластиковые карты")) return true;
            else return false;
        }

        /// <summary>
        /// Признак
        /// </summary>
        public Boolean isAlfaClick()
        {
            if (String.IsNullOrWhiteSpace(this.PayType)) return false;
            else if (this.PayType.ToLower().Contains("альфа-клик")) return true;
            else return false;
        }

        /// <summary>
        /// Признак
        /// </summary>
        public Boolean isWM()
        {
            // Both the Latin and Cyrillic spellings are accepted.
            if (String.IsNullOrWhiteSpace(this.PayType)) return false;
            else if (this.PayType.ToLower().Contains("webmoney") || this.PayType.ToLower().Contains("веб-мани")) return true;
            else return false;
        } 

        /// <summary>
        /// Признак
        /// </summary>
        public Boolean isTerminal()
        {
            if (String.IsNullOrWhiteSpace(this.PayType)) return false;
            else if (this.PayType.ToLower().Contains("терминалы")) return true;
            else return false;
        }

        /// <summary>
        /// Признак 
        /// </summary>
        public Boolean isQIWI()
        {
            if (String.IsNullOrWhiteSpace(this.PayType)) return false;
            else if (this.PayType.ToLower().Contains("qiwi")) return true;
            else return false;
        }
    }

}
