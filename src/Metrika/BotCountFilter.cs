/*
 * Filter for bot counting reports: From and To are date strings checked by a day, month, year
 * pattern, with Ips text and an AllTime flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Metrika
{
    public class BotCountFilter
    {
        [Display(Name = "Период с")]
        [RegularExpression("^\\d{2}.\\d{2}.\\d{4}$", ErrorMessage = "некорректная дата")]
        public string From { get; set; }
        [Display(Name = "Период по")]
        [RegularExpression("^\\d{2}.\\d{2}.\\d{4}$", ErrorMessage = "некорректная дата")]
        public string To { get; set; }

        [Display(Name = "Ip")]
        public string Ips { get; set; }
        public bool AllTime { get; set; }

        /// <summary>
        /// Both bounds default to today in dd.MM.yyyy, so a fresh filter covers a single day.
        /// </summary>
        public BotCountFilter()
        {
            From = DateTime.Now.ToString("dd.MM.yyyy");
            To = From;
            
        }
    }
}
