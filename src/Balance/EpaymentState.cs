/*
 * Pairs an electronic payment state id with its name.
 */
namespace Renrilix.Models.Balance
{
    public sealed class EpaymentState
    {
        public int id_epayment_state { get; set; }
        public string name { get; set; }
    }
}
