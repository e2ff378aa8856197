/*
 * Form model for announcing an expected incoming transfer: payment order number, amount in rubles,
 * payer and transfer date. Validation comes from the attributes on each property.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Dostavka
{
    public sealed class AddWaitInfo
    {
        /// <summary>
        /// номер п/п
        /// </summary>
        [Required(ErrorMessage = "Следует указать {0}")]
        [Display(Name = "номер п/п")]
        public int Number { get; set; }

        /// <summary>
        /// Сумма ожидаемого перевода
        /// </summary>
        [Display(Name = "Сумма перевода в рублях")]
        [Required(ErrorMessage = "Следует указать сумму платежа")]
        public decimal Summa { get; set; }

        /// <summary>
        /// Плательщик
        /// </summary>
        [Display(Name = "Плательщик")]
        [Required(ErrorMessage = "Следует указать плательщика")]
        public string Payer { get; set; }

        /// <summary>
        /// Дата лняя ожидаемого платежа
        /// </summary>
        [Display(Name = "Дата перевода")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [DataType(DataType.Date)]
        public DateTime? CalDate { get; set; }

        public AddWaitInfo()
        {
            // Prefills the transfer date with the current local date and time, so a fresh form
            // shows today; Summa and Number start at 0.
            CalDate = DateTime.Now;
        }
    }
}
