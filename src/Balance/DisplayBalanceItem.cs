/*
 * Holds one balance line for display: its date, amount, comment and organization name.
 */
using System;

namespace Renrilix.Models.Balance
{
    public sealed class DisplayBalanceItem
    {
        public DateTime b_date { get; set; }
        public decimal b_summa { get; set; }
        public string comment { get; set; }
        public string org_name { get; set; }
    }
}
