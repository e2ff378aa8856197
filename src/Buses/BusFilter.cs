/*
 * Defines the bus catalog filter: string criteria, paging, step and mode. Alongside it are a
 * filter option row and a named list of string arrays for one catalog type.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Buses
{
    public sealed class BusFilter
    {
        public string bustype_code_9 { get; set; }
        public string id_manufacture { get; set; }
        public string profile_code_11 { get; set; }
        public string height_12 { get; set; }
        public string diameter_4 { get; set; }
        public string sezon_1 { get; set; }

        /// <summary>
        /// These are plain ints, so an unset page or page_size reads as 0.
        /// </summary>
        public int page { get; set; }
        public int page_size { get; set; }

        public string man { get; set; }

        public string spike_7 { get; set; }
        public string price_13 { get; set; }

        public BusFilterStep Step { get; set; }

        public BusMode Mode { get; set; }
    }

    public sealed class BusFilterItem
    {
        public int id_catalog_bus_type { get; set; }
        public string value { get; set; }
        public string code { get; set; }
        public string name { get; set; }
    }

    public sealed class BusFilterList
    {
        public int id_catalog_bus_type { get; set; }
        public string name { get; set; }
        public List<string[]> value { get; set; }
    }
}
