/*
 * Flat record that combines price, manufacturer, article, direction and delivery figures for one
 * line. It holds both base values and Out-suffixed counterparts for prices and tickers. It has no
 * logic, and nothing shown here fills it.
 */
namespace Renrilix.Models.Prices
{
    public class PriceUnionInfo
    {
        public long PriceID { get; set; }

        public int D2M_ID { get; set; }

        public int ManID { get; set; }

        public string ManName { get; set; }

        public string Article { get; set; }

        public string ArticleName { get; set; }

        public int DirectionParentID { get; set; }

        public string DirectionName { get; set; }

        /// <summary>
        /// Because the money and count fields are nullable, a missing value can be told apart from
        /// zero, while the non-nullable ids default to 0.
        /// </summary>
        public decimal? PriceRenrilix { get; set; }

        public decimal? PriceCl { get; set; }

        public string TikerOrig { get; set; }

        public string TicerOut { get; set; }

        public decimal? PriceRenrilixOut { get; set; }

        public decimal? PriceClOut { get; set; }

        public decimal? PriceRet { get; set; }

        public int? Quantity { get; set; }

        public int? Qty { get; set; }

        public System.DateTime? DateCorr { get; set; }

        public decimal? PartWeight { get; set; }

        public decimal? DeliveryPrice { get; set; }

        public int? DeliveryDays { get; set; }

        public int? DeliveryDaysCl { get; set; }

        public int? CrossType { get; set; }

        public int? PriceType { get; set; }

        public int CoeffID { get; set; }
    }
}
