/*
 * A serializable news entry with an id, a date, a title, and separate banner and main texts.
 */
using System;

namespace Renrilix.Models
{
    [Serializable]
    public class CompanyNewsItem
    {
        public int id_online_news { get; set; }
        public DateTime new_date { get; set; }
        public string title { get; set; }
        public string text_banner { get; set; }
        public string text_main { get; set; }
    }
}
