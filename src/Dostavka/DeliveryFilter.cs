using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Dostavka
{
    /// <summary>
    /// Paging and date-range filter for the delivery list; neither date bound is required.
    /// </summary>
    public class DeliveryFilter
    {
        /// <summary>
        /// Начало отрезка дат
        /// </summary>
        [DataType(DataType.Date)]
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Конец отрезка дат
        /// </summary>
        [DataType(DataType.Date)]
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Размер страницы
        /// </summary>
        [Display(Name = "На экране")]
        public int DeliveryPageSize { get; set; }

        /// <summary>
        /// Текущая страница
        /// </summary>
        public int Page { get; set; }
    }
}
