/*
 * Describes an original part for display: manufacturer, article, name, photo count, CSS class and
 * link, with OriginalArticle kept alongside Article.
 */
namespace Renrilix.Models.Prices
{
    public class OriginalPriceItem
    {
        public int ManID { get; set; }
        public string ManName { get; set; }
        public string Article { get; set; }
        public string Name { get; set; }
        public int FotoCount { get; set; }
        public string CssClass { get; set; }
        public string link { get; set; }
        public bool is_apl { get; set; }
        public bool IsMulti { get; set; }
        public string OriginalArticle { get; set; }
    }
}
