/*
 * Terminal response shape: result code, message, date, payment id and rouble debt. Nested types
 * ADDINFO and AGENCY describe extra order and agency details. Person holds name parts and a birth
 * date as strings for tourist and payer entries.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Terminal
{
    public class TerminalResponse
    {
        /// <summary>
        /// The code must lie between 0 and 9999.
        /// </summary>
        [Range(0, 9999)]
        public int RESULTCODE { get; set; }

        [StringLength(255)]
        public string RESULTMESSAGE { get; set; }

        /// <summary>
        /// Like the request DATE, it must be exactly 14 characters when set.
        /// </summary>
        [Display(Name = "Дата")]
        [StringLength(14, MinimumLength = 14)]
        public string DATE { get; set; }

        [Display(Name = "Номер платежа в системе")]
        public long? PAYID { get; set; }

        /// <summary>
        /// ADDINFO declares a property with the same name and display label.
        /// </summary>
        [Display(Name = "Задолженность по заявке в рублях")]
        public decimal? AMOUNTTOPAYRUB { get; set; }

        /// <summary>
        /// Nested type; its members are all nullable or reference values, so any of them can be
        /// absent.
        /// </summary>
        [DisplayName("Дополнительная информация")]
        public class ADDINFO
        {
            /// <summary>
            /// Exactly three characters when set.
            /// </summary>
            [Display(Name = "Валюта")]
            [StringLength(3, MinimumLength = 3)]
            public string CURRENCY { get; set; }

            [Display(Name = "Полная стоимость заявки в валюте заявки (включая агентскую комиссию)")]
            public decimal? FULLPRICE { get; set; }

            [Display(Name = "Задолженность по заявке в валюте заявки")]
            public decimal? AMOUNTTOPAY { get; set; }

            [Display(Name = "Текущий курс оплаты туроператора")]
            public decimal? EXCHANGERATE { get; set; }

            [Display(Name = "Задолженность по заявке в рублях")]
            public decimal? AMOUNTTOPAYRUB { get; set; }

            [Display(Name = "Комиссия агентства в валюте заявки")]
            public decimal? AGENCYCOMISSION { get; set; }

            /// <summary>
            /// Start and end dates are kept as strings, with no format enforced here.
            /// </summary>
            [Display(Name = "Дата начала")]
            public string STARTDATE { get; set; }

            [Display(Name = "Дата окончания")]
            public string ENDDATE { get; set; }

            /// <summary>
            /// Tourists and the payer reuse Person; SERVICELIST is a plain string array.
            /// </summary>
            public Person[] TOURISTLIST { get; set; }
            public Person PAYER { get; set; }
            public string[] SERVICELIST { get; set; }

            /// <summary>
            /// Nested inside ADDINFO; each field is limited to 255 characters.
            /// </summary>
            [DisplayName("Данные по агентству")]
            public class AGENCY
            {
                [Display(Name = "Название агентства")]
                [StringLength(255)]
                public string NAME { get; set; }

                [Display(Name = "Филиал")]
                [StringLength(255)]
                public string BRANCH { get; set; }

                [Display(Name = "ИНН агентства")]
                [StringLength(255)]
                public string INN { get; set; }
            }
        }
    }

    /// <summary>
    /// All fields are strings, including BIRTHDATE, so no date parsing happens here.
    /// </summary>
    public class Person
    {
        public string FIRSTNAME { get; set; }
        public string LASTNAME { get; set; }
        public string PATRONYMIC { get; set; }
        public string BIRTHDATE { get; set; }
    }
}
