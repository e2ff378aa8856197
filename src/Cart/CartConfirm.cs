/*
 * Carries the cart lines, order number, total text and sum for an order confirmation step.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Renrilix.Models.Validations;

namespace Renrilix.Models.Cart
{
    public class CartConfirm
    {
        public List<CartItem> Items { get; set; }
        public int OrderNumber { get; set; }
        public string CartTotal { get; set; }

        /// <summary>
        /// MustBeTrue makes model validation fail unless the offer terms are accepted.
        /// </summary>
        [MustBeTrue(ErrorMessage = "Необходимо принять условия договора-оферты!")]
        public bool OfferAgree { get; set; }

        public decimal Summ { get; set; }
    }
}
