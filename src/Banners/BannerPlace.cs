using System.Collections.Generic;

namespace Renrilix.Models.Banners
{
    /// <summary>
    /// A banner slot on the page with the banners that may fill it.
    /// </summary>
    public sealed class BannerPlace
    {
        /// <summary>
        /// Номер места
        /// </summary>
        public int place { get; set; }

        /// <summary>
        /// Список баннеров
        /// </summary>
        public List<banner> banners { get; set; }
    }
}
