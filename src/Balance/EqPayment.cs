/*
 * Validates a payment request: the sum must lie between 0.01 and int.MaxValue, and the optional
 * comment is at most 500 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Balance
{
    public sealed class EqPayment
    {
        [Required(ErrorMessage = "{0} -обязательное поле")]
        [Display(Name = "Сумма платежа")]
        [Range(0.01d, 2147483647d, ErrorMessage = "{0}- должна быть положительная величина")]
        public decimal Summ { get; set; }

        [StringLength(500, ErrorMessage = "{0} не более 500 символов")]
        [Display(Name = "Комментарий")]
        public string Comment { get; set; }
    }
}
