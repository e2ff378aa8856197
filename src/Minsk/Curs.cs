/*
 * Exchange rate entry for one date; validation rejects a rate below 0.001, and is_read_only is a
 * flag carried with the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Minsk
{
    public class Curs
    {
        public int id_rates_blr { get; set; }
        [DataType(DataType.Date)]
        [Display(Name = "Дата")]
        public DateTime dt { get; set; }

        [Range(0.001d, double.MaxValue, ErrorMessage = "Курс должен быть положительным числом")]
        [Display(Name = "Курс")]
        public decimal rts { get; set; }

        public bool is_read_only { get; set; }
    }
}
