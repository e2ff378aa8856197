/*
 * Holds the admin area's data shapes: brand list pages, page meta content bound to an MVC edit
 * form, promo hit counts, and per-source registration and order counts. MetaContent is the only
 * type with logic. Its constructors build the status dropdown options and can fill the fields from
 * a data reader row, skipping DBNull columns. The other types are plain property bags that callers
 * fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Web;
using System.Web.Mvc;

namespace Renrilix.Models.Admin
{
    public class BrandItem
    {
        public int id_manufacture { get; set; }
        public string name { get; set; }
    }

    public class ListBrandsResult
    {
        public IEnumerable<BrandItem> Brands { get; set; }
        public int Total { get; set; }
    }


    public sealed class MetaContent
    {
        [HiddenInput(DisplayValue = false)]
        public int meta_id { get; set; }

        /// <summary>
        /// MVC model validation checks StringLength. The {0} in the message is replaced by the
        /// Display name, for example "Адрес страницы".
        /// </summary>
        [StringLength(4000, ErrorMessage = "{0}-не более 4000 символов")]
        [Display(Name = "Адрес страницы")]
        public string uri { get; set; }

        [StringLength(255, ErrorMessage = "{0}-не более 255 символов")]
        [Display(Name = "Заголовок")]
        public string title { get; set; }

        [Display(Name = "Мета-слова")]
        public string meta_keywords { get; set; }

        [Display(Name = "Мета-описание")]
        public string meta_description { get; set; }

        /// <summary>
        /// Required on a nullable byte means a post with no status leaves algoritm null and fails
        /// validation, while 0 is still an accepted value.
        /// </summary>
        [Display(Name = "Статус")]
        [Required(ErrorMessage = "{0}-обязателен")]
        public byte? algoritm { get; set; }

        private List<SelectListItem> _algoritms;
        /// <summary>
        /// Option list for the status field; its string values "0" and "1" match the values
        /// algoritm can hold.
        /// </summary>
        public List<SelectListItem> Algoritms
        {
            get { return _algoritms; }
            set { _algoritms = value; }
        }

        /// <summary>
        /// AllowHtml lets this field carry HTML markup past MVC request validation, which would
        /// otherwise reject such input.
        /// </summary>
        [AllowHtml]
        [Display(Name = "Текст")]
        public string txt { get; set; }

        [StringLength(255, ErrorMessage = "{0}-не более 255 символов")]
        [Display(Name = "H1")]
        public string header { get; set; }



        public MetaContent()
        {
                // algoritm is still null when these comparisons run, so both options start with
                // Selected false.
                _algoritms = new List<SelectListItem>
                                 {
                                     new SelectListItem {Value = "0", Text = "Неактивен", Selected = 0 == this.algoritm },
                                     new SelectListItem {Value = "1", Text = "Активен", Selected = 1 == this.algoritm }
                                 };
            
        }

        /// <summary>
        /// Fills the model from the reader's current row. The call to this() builds the option list
        /// before any column is read. Text columns holding DBNull leave their property null.
        /// </summary>
        public MetaContent(IDataReader reader) : this()
        {
            // meta_id is read without a DBNull check, so a null there throws, and unboxing needs
            // the column to come back as an int.
            meta_id = (int) reader["meta_id"];
            if (reader["uri"] != DBNull.Value)
                uri = (string) reader["uri"];
            if (reader["title"] != DBNull.Value)
                title = (string) reader["title"];
            if (reader["txt"] != DBNull.Value)
                txt = (string)reader["txt"];
            if (reader["header"] != DBNull.Value)
                header = (string)reader["header"];
            if (reader["meta_keywords"] != DBNull.Value)
                meta_keywords = (string)reader["meta_keywords"];
            if (reader["meta_description"] != DBNull.Value)
                meta_description = (string)reader["meta_description"];
            // Unboxing requires the column value to be a byte, as a SQL tinyint is returned; any
            // other numeric type throws InvalidCastException.
            if (reader["algoritm"] != DBNull.Value)
                algoritm = (byte) reader["algoritm"];
        }



    }

    public class OrderRegSourceItem
    {
        public int orders_count { get; set; }
        public string source { get; set; }
    }

    public enum PromoPage
    {
        Sky,
        Join,
        Ramki,
        Clubs
    }

    public class PromoData
    {
        public IEnumerable<PromoLine> PromoResult { get; set; }

        public DateTime Date { get; set; }
    }

    public class PromoLine
    {
        public Renrilix.Models.Home.PromoSource Source { get; set; }
        public PromoPage Page { get; set; }
        public int Count { get; set; }
    }

    public class RegSourceItem
    {
        public int regs_count { get; set; }
        public string source { get; set; }
    }

    public class RegSourceResponse
    {
        public IEnumerable<RegSourceItem> Registrations { get; set; }
        public IEnumerable<OrderRegSourceItem> Orders { get; set; }
    }
}
