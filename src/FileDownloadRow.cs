/*
 * A flat row of parts-file data: article, quantity, direction, brand, name, price, currency and
 * free-text notes. Price is decimal, so money amounts keep exact base-10 values.
 */
namespace Renrilix.Models
{
    public sealed class FileDownloadRow
    {
        public int id { get; set; }
        public string article { get; set; }
        public int qty { get; set; }
        public string comment { get; set; }
        public string napravlenie { get; set; }
        public string brand { get; set; }
        public string naimenovanie { get; set; }
        public decimal Price { get; set; }
        public string Valuta { get; set; }
        public string OsobyeOtmetki { get; set; }
    }
}
