/*
 * Bonus payload: the shared CheckOut and Message plus bonus elements.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Privedi
{
    public class BonusData : BaseData
    {
        public IList<BonusElement> Elements { get; set; }
    }
}
