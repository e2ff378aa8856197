/*
 * Declares the BusFilterStep and BusMode enums and IBusService. GetBusItems takes a filter
 * together with a full item list, such as one from AllItems, so one loaded list can be filtered
 * repeatedly.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Buses
{
    public enum BusFilterStep
    {
        BusType,
        Profile,
        Height,
        Diameter,
        Season
    }

    public enum BusMode
    {
        Start,
        InStock,
        Full
    }

    public interface IBusService
    {
        IEnumerable<BusFilterList> GetBusFilterList();
        BusCatalog GetBusItems(BusFilter filter, IEnumerable<CatalogBusItem> all_items);
        IEnumerable<CatalogBusItem> AllItems();
        IEnumerable<catalog_bus_type> BusTypes();

    }
}
