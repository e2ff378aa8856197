/*
 * Describes one cart line with its identifiers, price, quantity, comment and delivery data,
 * checked by data annotations when it is bound from a form.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Cart
{
    public class CartItem
    {
        public int CartID { get; set; }
        public int ItemID { get; set; }
        public long PriceID { get; set; }
        public string man { get; set; }

        public string Dir { get; set; }

        public string Art { get; set; }

        public int? Partia { get; set; }
        public decimal? Price { get; set; }
        public String Nis { get; set; }
        public String Pravilnoe { get; set; }

        /// <summary>
        /// Qty must be present, and Range only checks that it lies between 1 and Int32.MaxValue.
        /// </summary>
        [Required(ErrorMessage = "Следует указать количество")]
        [Range(1, Int32.MaxValue, ErrorMessage = "Количество должно быть больше или равно партии")]
        public int? Qty { get; set; }

        [Display(Name = "Комментарий")]
        [StringLength(512, ErrorMessage = "{0} доолжен быть меньше 512 символов")]
        public string Comment { get; set; }

        public string Valuta { get; set; }

        public bool Del { get; set; }

        public int CartType { get; set; }
        public int? DlvDays { get; set; }
        public int? DirParentID { get; set; }

        public decimal? price_dlt { get; set; }

        public CartItem()
        {
            // Every instance built here starts with Del set to true until a binder or caller
            // overwrites it.
            Del = true;
        }
    }
}
