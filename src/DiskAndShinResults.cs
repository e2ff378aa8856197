/*
 * Bundles four MVC SelectList dropdowns (brand, model, year, modification) with the
 * DiskAndShinItem rows found, and serves as the Result of DiskShinSearch.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace Renrilix.Models
{
    public class DiskAndShinResults
    {
        public SelectList BrandsList { get; set; }
        public SelectList ModelsList { get; set; }
        public SelectList YearsList { get; set; }
        public SelectList ModificationsList { get; set; }

        public IEnumerable<DiskAndShinItem> Items { get; set; }
    }
}
