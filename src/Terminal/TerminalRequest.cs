/*
 * Incoming terminal payment request validated by DataAnnotations. Property attributes check
 * lengths, digits and ranges, and Validate adds a cross-field rule tying TYPE to PAYID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Terminal
{
    public class TerminalRequest : IValidatableObject
    {
        [Display(Name = "Логин")]
        [StringLength(20, ErrorMessage = "{0}- не более 20 символов")]
        [Required]
        public string LOGIN { get; set; }

        [Display(Name = "Пароль")]
        [StringLength(20, ErrorMessage = "{0}- не более 20 символов")]
        [Required]
        public string PASS { get; set; }

        /// <summary>
        /// Only 1 and 2 pass; 0, the default for byte, fails.
        /// </summary>
        [Range(1, 2)]
        public Byte TYPE { get; set; }

        /// <summary>
        /// The regex allows 1 to 10 digits only. For example, "12345" passes, while "12a" or an
        /// 11-digit string fails.
        /// </summary>
        [Display(Name = "Номер заказа")]
        [StringLength(255), RegularExpression("^\\d{1,10}$"), Required]
        public string CODE1 { get; set; }

        [StringLength(255), RegularExpression("^\\d{1,10}$"), Required]
        public string CODE2 { get; set; }

        [StringLength(255)]
        public string CODE3 { get; set; }

        /// <summary>
        /// The range is 1 to 1000000000, so zero or negative amounts fail.
        /// </summary>
        [Display(Name = "Сумма платежа в копейках")]
        [Range(1, 1000000000)]
        public int AMOUNT { get; set; }

        [Display(Name = "Тип или назначение платежа")]
        public byte? PAYTYPE { get; set; }

        [Display(Name = "Номер платежа в системе")]
        public long? PAYID { get; set; }

        /// <summary>
        /// When present, it must be exactly 14 characters.
        /// </summary>
        [Display(Name = "Дата платежа в системе")]
        [StringLength(14, MinimumLength = 14)]
        public string DATE { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // TYPE 2 needs PAYID set, or an error is reported against PAYID; TYPE 1 skips this
            // check.
            if (TYPE == 2 && !PAYID.HasValue)
                yield return new ValidationResult("Не указан номер заказа", new[] { "PAYID" });
        }
    }
}
