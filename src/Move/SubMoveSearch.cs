/*
 * Search model for sub-order movements with nullable DateTime bounds. The constructor opens a
 * one-day window ending today with no sort, ApplyPeriod rebuilds the window from a preset, and
 * ToString flattens the criteria into text. Unlike MoveSearch it carries no client code or Potomki
 * flag and does not implement IValidatableObject. SubNotify holds two delivery flags.
 */
using System;
using System.Collections.Generic;
using Renrilix.Utils.Comm;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Move
{
    public class SubMoveSearch
    {
        public int StateID { get; set; }
        public List<MoveState> States { get; set; }

        [Display(Name = "Номер заказа")]
        public int? OrderNumber { get; set; }

        public string Article { get; set; }

        [DataType(DataType.Date)]
        [Display(Name = "Дата состояния с")]
        [UIHint("DateTime")]
        public DateTime? From { get; set; }

        [DataType(DataType.Date)]
        [Display(Name = "Дата состояния по")]
        [UIHint("DateTime")]
        public DateTime? To { get; set; }

        public Period Period { get; set; }
        public SubMoveLink Link { get; set; }
        public List<SubMoveItem> Items { get; set; }

        public MoveSort Sort { get; set; }
        public SubMoveSearch()
        {
            To = DateTime.Now.Date;
            From = To;
            Sort = MoveSort.None;
        }

        /// <summary>
        /// p1day and unknown presets set From to To; the others subtract 7, 31, 92, 184 or 365 days
        /// from today, so p6month reaches 184 days back.
        /// </summary>
        public void ApplyPeriod(Period p)
        {
            Period = p;
            To = DateTime.Now.Date;
            switch (p)
            {
                case Period.p1day:
                {
                    From = To;
                    break;
                }
                case Period.p1week:
                    {
                        From = DateTime.Now.Date.AddDays(-7);
                        break;
                    }
                 case Period.p1month:
                    {
                        From = DateTime.Now.Date.AddDays(-31);
                        break;
                    }
                 case Period.p3month:
                    {
                        From = DateTime.Now.Date.AddDays(-92);
                        break;
                    }
                 case Period.p6month:
                    {
                        From = DateTime.Now.Date.AddDays(-184);
                        break;
                    }
                 case Period.p1year:
                    {
                        From = DateTime.Now.Date.AddDays(-365);
                        break;
                    }
                    default:
                    {
                        From = To;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same layout as MoveSearch.ToString without Code and Potomki; null bounds print as empty
        /// text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Статус:{0}, OrderNumber :{1},  Article:{2}, From:{3}, To:{4}, Period:{5}, Link:{6}", StateID, OrderNumber,  Article, From.HasValue ? From.Value.ToString("dd.MM.yyyy") : "", To.HasValue ? To.Value.ToString("dd.MM.yyyy") : "", Period, Link);
        }
    }

    /// <summary>
    /// Two independent flags, ByEmail and ByTaxom, both false by default.
    /// </summary>
    public class SubNotify
    {
        public bool ByEmail { get; set; }
        public bool ByTaxom { get; set; }
    }
}
