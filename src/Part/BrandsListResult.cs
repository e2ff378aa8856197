using System.Collections.Generic;

namespace Renrilix.Models.Part
{
    /// <summary>
    /// Список доихних производителей
    /// </summary>
    public class BrandsListResult : PartResult
    {
        /// <summary>
        /// Список доихних производителей
        /// </summary>
        public IList<BrandItem> Brands { get; set; }
    }
}
