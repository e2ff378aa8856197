/*
 * Bundles the cart lines, order number, total text, sort mode and vehicle list for a cart view,
 * along with the offer-agreement, VIN-check and vehicle inputs that a bound form sends back. The
 * constructors chain: the four-argument one runs the three-argument one first, which sets Sort to
 * None, and then overwrites Sort.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Renrilix.Models.Validations;
using Renrilix.Models.Vin;

namespace Renrilix.Models.Cart
{
    public class CartFacade
    {
        public List<CartItem> Items { get; set; }

        /// <summary>
        /// Nullable so a bound form may leave it empty; the argument constructors fill it from a
        /// non-null int.
        /// </summary>
        [Display(Name = "Номер заказа")]
        public int? OrderNumber { get; set; }

        public string CartTotal { get; set; }
        public CartSort Sort { get; set; }
        public List<AvtoItem> AvtoItems { get; set; }

        [MustBeTrue(ErrorMessage = "Для заказа необходимо ознакомиться и принять условия договора-оферты!")]
        public bool OfferAgree { get; set; }

        public decimal Summ { get; set; }

        [Display(Name = "Проверить по VIN")]
        public bool CheckByVin { get; set; }

        [Display(Name = "Авто")]
        public int? AvtoID { get; set; }

        public CartFacade()
        {
        }

        public CartFacade(List<CartItem> items, int orderNumber, string cartTotal)
        {
            this.Items = items;
            this.OrderNumber = orderNumber;
            this.CartTotal = cartTotal;
            // This is the default sort, and the four-argument constructor replaces it after this
            // body runs.
            this.Sort = CartSort.None;

        }

        public CartFacade(List<CartItem> items, int orderNumber, string cartTotal, CartSort _sort)
            : this(items, orderNumber, cartTotal)
        {
            this.Sort = _sort;
        }
    }
}
