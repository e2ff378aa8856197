/*
 * Holds one catalog result: the filter lists, the bus items and the total count.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Buses
{
    public sealed class BusCatalog
    {
        public IEnumerable<BusFilterList> Dict { get; set; }
        public IEnumerable<CatalogBusItem> Items { get; set; }
        public int TotalCount { get; set; }
    }
}
