/*
 * Holds the price items found for one cross line, plus their minimum price, minimum days and a
 * show flag.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Prices
{
    public sealed class ItemsByCrossLineResult
    {
        public List<PriceItem> Items { get; set; }
        public decimal MinPrice { get; set; }
        public int MinDays { get; set; }
        public bool is_show { get; set; }
    }
}
