/*
 * Sealed row of bot counting data per page and banner: a count with its time, IP, and separate
 * year, hour and month parts.
 */
using System;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Metrika
{
    public sealed class bot_count
    {
        public string page { get; set; }
        public int banner_id { get; set; }
        public int pokazov { get; set; }
        public DateTime up_time { get; set; }
        public string ip { get; set; }
        public int yyyy { get; set; }
        public int Hour { get; set; }
        public int MM { get; set; }
    }
}
