/*
 * Search models for order movements on mobile pages, for client orders (MoveSearchMobile) and
 * sub-orders (SubMoveSearchMobile). Unlike the desktop models, the date bounds are strings in
 * dd.MM.yyyy form, validated by a regex rather than parsed by model binding. Each constructor
 * starts with a one-day window ending today and no sort; ApplyPeriod then resets the window from a
 * preset Period, always ending it today. The MoveState list, link, result items and sort travel
 * with the model between request and view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Renrilix.Utils.Comm;
using Renrilix.Models.Move;
namespace Renrilix.Models.Mobiles
{
    public class MoveSearchMobile
    {
        public int StateID { get; set; }
        public List<MoveState> States { get; set; }

        [Display(Name = "Номер заказа")]
        public int? OrderNumber { get; set; }

        [Display(Name = "Код клиента")]
        public string Code { get; set; }

        public bool Potomki { get; set; }

        public string Article { get; set; }

        /// <summary>
        /// The pattern accepts an empty string or dd.mm.yyyy with day digits 00 to 31 and month
        /// digits 00 to 12; it checks digit ranges only, not whether the date exists in the
        /// calendar.
        /// </summary>
        [UIHint("DateTime")]
        [Display(Name = "Дата состояния с")]
        [RegularExpression("^(([0-2]\\d|3[01])\\.(0\\d|1[012])\\.(\\d{4}))?$", ErrorMessage = "Введите дату в формате dd.mm.yyyy")]
        public string From { get; set; }

        [UIHint("DateTime")]
        [Display(Name = "Дата состояния по")]
        [RegularExpression("^(([0-2]\\d|3[01])\\.(0\\d|1[012])\\.(\\d{4}))?$", ErrorMessage = "Введите дату в формате dd.mm.yyyy")]
        public string To { get; set; }

        public Period Period { get; set; }
        public MoveLink Link { get; set; }
        public List<MoveItem> Items { get; set; }
        public MoveSort Sort { get; set; }
        /// <summary>
        /// The dd.MM.yyyy custom format writes literal dots regardless of culture, so these
        /// defaults always satisfy the From and To patterns; Potomki starts true.
        /// </summary>
        public MoveSearchMobile()
        {

            string _t = DateTime.Now.Date.ToString("dd.MM.yyyy");
            To = _t;
            From = _t;
            Potomki = true;
            Sort = MoveSort.None;
        }

        /// <summary>
        /// Records p, sets To to today and moves From back by a fixed day count of 7, 31, 92, 184
        /// or 365. For example p3month gives From 92 days before To. Both bounds are rebuilt from
        /// DateTime.Now on each call, so a later call tracks the current day.
        /// </summary>
        public void ApplyPeriod(Period p)
        {
            this.Period = p;
            string _t = DateTime.Now.Date.ToString("dd.MM.yyyy");
            To = _t;
            switch (p)
            {
                case Period.p1week:
                    {
                        From = DateTime.Now.Date.AddDays(-7).ToString("dd.MM.yyyy");
                        break;
                    }
                case Period.p1month:
                    {
                        From = DateTime.Now.Date.AddDays(-31).ToString("dd.MM.yyyy");
                        break;
                    }
                case Period.p3month:
                    {
                        From = DateTime.Now.Date.AddDays(-92).ToString("dd.MM.yyyy");
                        break;
                    }
                case Period.p6month:
                    {
                        From = DateTime.Now.Date.AddDays(-184).ToString("dd.MM.yyyy");
                        break;
                    }
                case Period.p1year:
                    {
                        From = DateTime.Now.Date.AddDays(-365).ToString("dd.MM.yyyy");
                        break;
                    }
                // Any other Period, including p1day, lands here and makes From equal to To, a
                // single-day window.
                default:
                    {
                        From = _t;
                        break;
                    }
            }
        }

     

    }
    /// <summary>
    /// Sub-order counterpart of MoveSearchMobile: same string date bounds and ApplyPeriod presets,
    /// but no client code or Potomki flag, and results are SubMoveItem rows linked through
    /// SubMoveLink.
    /// </summary>
    public class SubMoveSearchMobile
    {
        public int StateID { get; set; }
        public List<MoveState> States { get; set; }

        [Display(Name = "Номер заказа")]
        public int? OrderNumber { get; set; }

        public string Article { get; set; }

        [Display(Name = "Дата состояния с")]
        [RegularExpression("^(([0-2]\\d|3[01])\\.(0\\d|1[012])\\.(\\d{4}))?$", ErrorMessage = "Введите дату в формате dd.mm.yyyy")]
        [UIHint("DateTime")]
        public string From { get; set; }

        [Display(Name = "Дата состояния по")]
        [RegularExpression("^(([0-2]\\d|3[01])\\.(0\\d|1[012])\\.(\\d{4}))?$", ErrorMessage = "Введите дату в формате dd.mm.yyyy")]
        
        [UIHint("DateTime")]
        public string To { get; set; }

        public Period Period { get; set; }
        public SubMoveLink Link { get; set; }
        public List<SubMoveItem> Items { get; set; }

        public MoveSort Sort { get; set; }
        /// <summary>
        /// Starts as a one-day window ending today with no sort; unlike the client version, nothing
        /// else is preset.
        /// </summary>
        public SubMoveSearchMobile()
        {
            string _t = DateTime.Now.Date.ToString("dd.MM.yyyy");
            To = _t;
            From = _t;
            Sort = MoveSort.None;
        }

        /// <summary>
        /// Same offsets as MoveSearchMobile.ApplyPeriod; p1year sets From 365 days before today and
        /// To to today, and unlisted periods collapse to today only.
        /// </summary>
        public void ApplyPeriod(Period p)
        {
            this.Period = p;
            string _t = DateTime.Now.Date.ToString("dd.MM.yyyy");
            To = _t;
            switch (p)
            {
                case Period.p1week:
                    {
                        From = DateTime.Now.Date.AddDays(-7).ToString("dd.MM.yyyy");
                        break;
                    }
                case Period.p1month:
                    {
                        From = DateTime.Now.Date.AddDays(-31).ToString("dd.MM.yyyy");
                        break;
                    }
                case Period.p3month:
                    {
                        From = DateTime.Now.Date.AddDays(-92).ToString("dd.MM.yyyy");
                        break;
                    }
                case Period.p6month:
                    {
                        From = DateTime.Now.Date.AddDays(-184).ToString("dd.MM.yyyy");
                        break;
                    }
                case Period.p1year:
                    {
                        From = DateTime.Now.Date.AddDays(-365).ToString("dd.MM.yyyy");
                        break;
                    }
                default:
                    {
                        From = _t;
                        break;
                    }
            }
        }
    }
}
