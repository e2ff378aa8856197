/*
 * Universal catalog answer: the items, the Colons collection and the filters, each exposed as a
 * sequence.
 */
using Renrilix.CommonLibraries.Utils;
using System.Collections.Generic;

namespace Renrilix.Models.Universal
{
    public class UniversalCatalogResponse
    {
        public IEnumerable<UniversalItem> Items { get; set; }
        public IEnumerable<Colon> Colons { get; set; }
        public IEnumerable<FilterUniversal> Filters { get; set; }
    }
}
