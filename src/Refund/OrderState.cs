/*
 * State of a refund request with an id and description. Ids 4 (RETURNED) and 5 (ACCEPTED) lock the
 * request against changes, and only id 5 enables printing. Example: Id 3 can be modified but not
 * printed.
 */
namespace Renrilix.Models.Refund
{
    public class OrderState
    {
        private enum OrderStateId
        {
            RETURNED = 4,
            ACCEPTED = 5
        };

        public int Id { get; set; }
        public string Description { get; set; }
        public bool Selected { get; set; }

        public override string ToString()
        {
            return Description;
        }

        public bool CanBeModified()
        {
            return Id != (int)OrderStateId.RETURNED && Id != (int)OrderStateId.ACCEPTED;
        }

        public bool HasPrintOption()
        {
            return Id == (int)OrderStateId.ACCEPTED;
        }
    }
}
