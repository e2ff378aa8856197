/*
 * Packs a price service answer: a list of price items, a separate list of SpecLine specifications
 * and two title strings.
 */
using System.Collections.Generic;
using Renrilix.Models.SpecPrices;

namespace Renrilix.Models.Prices
{
    /// <summary>
    /// вдруг придется выводить и спецификации
    /// </summary>
    public sealed class PriceServiceResult
    {
        public List<PriceItem> Items { get; set; }
        public List<SpecLine> Specs { get; set; }
        public string Title1 { get; set; }
        public string Title2 { get; set; }
    }
}
