/*
 * One bonus entry: its date, description and integer bonus amount, plus the inherited Id.
 */
using System;

namespace Renrilix.Models.Privedi
{
    public class BonusElement : BaseElement
    {
        public DateTime BonusDate { get; set; }
        public string Description { get; set; }
        public int Bonus { get; set; }
    }
}
