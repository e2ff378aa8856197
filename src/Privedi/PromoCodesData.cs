/*
 * Promo code payload for one client. StateResult is Ok only while Message is null. ExistsCodes is
 * false when Elements is null or empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrilix.Models.Privedi
{
    public class PromoCodesData : BaseData
    {
        public IList<PromoCodeElement> Elements { get; set; }

        public int IdClient { get; set; }

        public Result StateResult { get { return Message == null ? Result.Ok : Result.Error; } }

        public bool ExistsCodes
        {
            get { return Elements != null && Elements.Any(); }
        }
    }
}
