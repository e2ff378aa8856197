/*
 * Refund reason with an id and description; ToString returns the description for display.
 */
namespace Renrilix.Models.Refund
{
    public class RefundReason
    {
        public int Id { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
