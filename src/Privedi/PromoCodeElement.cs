/*
 * One promo code entry: the code, an optional received date, and its status id and name.
 */
using System;

namespace Renrilix.Models.Privedi
{
    public class PromoCodeElement : BaseElement
    {
        public string Code { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
    }
}
