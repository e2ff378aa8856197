/*
 * Base for refund filters: a start and end date range.
 */
using System;

namespace Renrilix.Models.Refund
{
    public abstract class CommonFilter
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
