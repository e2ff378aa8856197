/*
 * Serializable record of one auto news entry; the DataAnnotations attributes make the date, link
 * and content required on validation and mark the date for date-only display, while Description
 * and Title stay optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Renrilix.Models.Home
{
    [Serializable]
    public class auto_news
    {
        public int auto_news_id { get; set; }
        [DataType(DataType.Date)]
        [Required(ErrorMessage = "дата обязательное поле")]
        public DateTime auto_news_dt { get; set; }
        [Required(ErrorMessage = "ссылка-обязательное поле")]
        public string auto_news_href { get; set; }
        [Required(ErrorMessage = "содержание -обязательное поле")]
        public string auto_news_content { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
    }
}
