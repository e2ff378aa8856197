/*
 * Holds a filter for electronic payments: an optional date range, a state, a system id and a
 * display flag, plus the matching items. It validates itself, so a range whose start comes after
 * its end is rejected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Renrilix.Models.Balance
{
    public sealed class Epayment : IValidatableObject
    {
        [DataType(DataType.Date)]
        [UIHint("DateTime")]
        public DateTime? From { get; set; }
        [DataType(DataType.Date)]
        [UIHint("DateTime")]
        public DateTime? To { get; set; }
        public int State { get; set; }
        public int? EpaymentSystemID { get; set; }
        public bool Display { get; set; }

        public Epayment()
        {
            State = 2; //Успешные платежи
        }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Checks only when both ends are set; equal dates or an open end pass with no errors.
            if (From.HasValue && To.HasValue && From.Value > To.Value)
            {
                return new[] { new ValidationResult("Дата окнчания фильтра должна быть позже даты начала") };
            }

            return Enumerable.Empty<ValidationResult>();
        }
        public List<SuperPaymentItem> Items { get; set; }
    }
}
