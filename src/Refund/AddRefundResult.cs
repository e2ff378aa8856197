/*
 * Outcome of adding a refund. IsError treats a RefundId of -1 as an error and any other id,
 * including 0, as success.
 */
namespace Renrilix.Models.Refund
{
    public class AddRefundResult
    {
        public int RefundId { get; set; }
        public string Message { get; set; }

        public bool IsError()
        {
            return RefundId == -1;
        }
    }
}
