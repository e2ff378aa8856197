/*
 * Refund filter that adds an article and an optional state id to the date range.
 */
namespace Renrilix.Models.Refund
{
    public class RefundFilter : CommonFilter
    {
        public string Art { get; set; }
        public int? StateID { get; set; }
    }
}
