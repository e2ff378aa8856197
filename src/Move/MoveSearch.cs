/*
 * Search model for client order movements on the main pages. Dates are nullable DateTime values
 * filled by model binding; the constructor sets a one-day window ending today, Potomki true and no
 * sort, and ApplyPeriod rebuilds the window from a preset. Validate rejects a start after the end,
 * and ToString flattens the criteria into one line of text. MoveState describes one selectable
 * order state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Move
{
    public class MoveSearch : IValidatableObject
    {
        public int StateID { get; set; }
        public List<MoveState> States { get; set; }

        [Display(Name = "Номер заказа")]
        public int? OrderNumber { get; set; }

        [Display(Name = "Код клиента")]
        public string Code { get; set; }

        public bool Potomki { get; set; }

        public string Article { get; set; }
        
        [DataType(DataType.Date)]
        [Display(Name = "Дата состоянияс")]
        [UIHint("DateTime")]
        public DateTime? From { get; set; }

        [DataType(DataType.Date)]
        [Display(Name = "Дата состояния по")]
        [UIHint("DateTime")]
        public DateTime? To { get; set; }

        public Period Period { get; set; }
        public MoveLink Link { get; set; }
        public List<MoveItem> Items { get; set; }
        public MoveSort Sort { get; set; }

        public MoveSearch()
        {
            To = DateTime.Now.Date;
            From = To;
            Potomki = true;
            Sort = MoveSort.None;
        }

        /// <summary>
        /// Same day offsets as the mobile model (7, 31, 92, 184, 365), but assigns dates directly;
        /// p1day and unknown presets both give From equal to To, which is today.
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
        /// Null bounds print as empty text and set ones as dd.MM.yyyy; Period and Link are written
        /// through their own ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Статус:{0}, OrderNumber :{1}, Code:{2}, Potomki:{3},Article:{4}, From:{5}, To:{6}, Period:{7}, Link:{8}", StateID, OrderNumber, Code, Potomki, Article, From.HasValue ? From.Value.ToString("dd.MM.yyyy") : "", To.HasValue ? To.Value.ToString("dd.MM.yyyy") : "", Period, Link);
        }

        /// <summary>
        /// The check runs only when both bounds are set, so an open bound never fails. From later
        /// than To yields one error with no member names, so it is reported for the model as a
        /// whole; equal dates pass.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (From.HasValue && To.HasValue && From.Value > To.Value)
                return new[] { new ValidationResult("Дата начала не должна быть позже, чем дата окончания поиска") };

            return Enumerable.Empty<ValidationResult>();
        }
    }

    /// <summary>
    /// Serializable state descriptor with id, display name, color and note; SubMoveItem copies the
    /// note of the state whose id matches its own state id.
    /// </summary>
    [Serializable]
    public class MoveState
    {
        public int id
        {
            get;
            set;
        }
        public string name
        {
            get;
            set;
        }
        public string color
        {
            get;
            set;
        }
        public string note
        {
            get;
            set;
        }
    }
}
