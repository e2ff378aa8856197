/*
 * Describes one banner: schedule, file, link, place, pricing, size, priority, and the pages and
 * geo ids it targets. The constructor sets the size from EnumKeys and a single empty page, so a
 * new banner counts as common.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrilix.Models.Banners
{
    public sealed class banner
    {
        public int banner_id { get; set; }
        public int consumer_id { get; set; }
        public DateTime? date_abs_start { get; set; }
        public DateTime? date_abs_end { get; set; }
        public string file_name { get; set; }
        public string link { get; set; }
        public int place_number { get; set; }
        public string text { get; set; }
        public string title { get; set; }
        public int strategy_id { get; set; }
        public byte state { get; set; }
        public decimal? price_per_click { get; set; }
        public decimal? price_per_show { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        public int priority { get; set; }
        public int max { get; set; }
        public List<string> pages { get; set; }
        public List<int> geos { get; set; }
        public string Svg { get; set; }

        /// <summary>
        /// True only when the joined string is empty: an empty list or [""] gives true, while
        /// ["",""] joins to "," and gives false.
        /// </summary>
        public bool IsCommon
        {
            get { return string.Join(",", pages) == ""; }
        }

        /// <summary>
        /// True when geos is null or holds no positive id; e.g. [0] gives true and [0, 5] gives
        /// false.
        /// </summary>
        public bool IsCommonCity
        {
            get { return geos == null || !geos.Any(g => g > 0); }
        }

        public banner()
        {
            width = EnumKeys.banner_default_width;
            height = EnumKeys.banner_default_height;
            pages = new[] { "" }.ToList();
        }
    }
}
