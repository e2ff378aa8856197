/*
 * Checks the cart, order and price-row models. Offer agreement, quantity and comment rules are
 * checked through the statically imported Validate helper. The tests also cover which payment
 * types a payment system lists and which script handler a price row picks. The rest builds
 * order-line and multi-cart objects from rows made by the Row helper, which takes alternating
 * column names and values, and checks how nulls, numbers and flags are converted.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Renrilix.Models.Balance;
using Renrilix.Models.Cart;
using Renrilix.Models.Prices;
using Xunit;
using static Renrilix.Models.Tests.RegistrationTests;
using static Renrilix.Models.Tests.Rows;

namespace Renrilix.Models.Tests
{
    public class CartTests
    {
        [Fact]
        public void AnOrderIsConfirmedOnlyWithTheOfferAgreed()
        {
            // The offer flag is the only rule here; one message is produced while it is false.
            var confirm = new CartConfirm { OfferAgree = false };
            Assert.Equal("Необходимо принять условия договора-оферты!", Validate(confirm).Single().ErrorMessage);

            confirm.OfferAgree = true;
            Assert.Empty(Validate(confirm));
        }

        [Fact]
        public void CartFacadeNeedsTheOfferAndKeepsTheSortItIsGiven()
        {
            // The constructor arguments set OrderNumber to 12; leaving out the sort gives
            // CartSort.None.
            var facade = new CartFacade(null, 12, "100 руб.");
            Assert.Equal(CartSort.None, facade.Sort);
            Assert.Equal(12, facade.OrderNumber);
            // OfferAgree starts false, so a new facade fails with the facade's own message, not
            // the one from CartConfirm.
            Assert.Equal("Для заказа необходимо ознакомиться и принять условия договора-оферты!", Validate(facade).Single().ErrorMessage);

            var sorted = new CartFacade(null, 12, "100 руб.", CartSort.ManDown) { OfferAgree = true };
            Assert.Equal(CartSort.ManDown, sorted.Sort);
            Assert.Empty(Validate(sorted));
        }

        [Fact]
        public void CartItemNeedsAPositiveQuantityAndAShortComment()
        {
            // A comment of exactly 512 characters passes; 513 gives the length message.
            Assert.Empty(Validate(new CartItem { Qty = 1, Comment = new string('x', 512) }));
            // A missing quantity and a quantity of 0 fail with different messages. Qty is
            // nullable, with a separate required rule and range rule.
            Assert.Equal("Следует указать количество", Validate(new CartItem()).Single().ErrorMessage);
            Assert.Equal("Количество должно быть больше или равно партии", Validate(new CartItem { Qty = 0 }).Single().ErrorMessage);
            Assert.Equal("Комментарий доолжен быть меньше 512 символов", Validate(new CartItem { Qty = 2, Comment = new string('x', 513) }).Single().ErrorMessage);
        }

        [Fact]
        public void OnlyYandexMoneyListsItsPaymentTypesInAFixedOrder()
        {
            // For system 9 the types come out in the fixed order WM, AC, MC, whatever order the
            // flags are set in. Any other system gives null.
            var done = new OrderDoneLogoItem { id_epayment_system = 9, MC = true, AC = true, WM = true };
            Assert.Equal(new[] { "WM", "AC", "MC" }, done.YandexMoneyPaymentTypes);
            done.id_epayment_system = 3;
            Assert.Null(done.YandexMoneyPaymentTypes);

            // Here system 9 with no flags set gives an empty list, so an empty list and null mean
            // different things.
            var logo = new EpaymentLogoItem { id_epayment_system = 9, GP = true, PC = true };
            Assert.Equal(new[] { "PC", "GP" }, logo.YaMoneyPaymentTypes);
            Assert.Empty(new EpaymentLogoItem { id_epayment_system = 9 }.YaMoneyPaymentTypes);
            logo.id_epayment_system = 11;
            Assert.Null(logo.YaMoneyPaymentTypes);
        }

        [Fact]
        public void PriceRowsPickTheirCartHandler()
        {
            // Client 375 always gets popup_alert. Other clients get addToCart for price type 2 and
            // addToCartPartner for type 1.
            Assert.Equal("popup_alert", new PriceItem { id_client = 375, type_price = 2 }.js_addToCart);
            Assert.Equal("addToCart", new PriceItem { id_client = 5, type_price = 2 }.js_addToCart);
            Assert.Equal("addToCartPartner", new PriceItem { id_client = 5, type_price = 1 }.js_addToCart);
        }

        [Fact]
        public void AnUploadedOrderLineIsReadWithAPointPrice()
        {
            // The thread culture is switched to ru-RU, whose decimal separator is a comma, to show
            // that the price text "12.50" is still read with a point. The finally block puts the
            // old culture back so later tests see it unchanged.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                // The true argument reads an uploaded line. It has no id_cart_multi_item column,
                // so that field stays 0. Numeric columns such as cl_no 15 and cl_qty 3 come back
                // as text, and dlv_day lands in srok.
                var item = new CartMultiDataItem(Row("id_cart_multi", 7, "cl_no", 15, "cl_dir", "Москва", "cl_man", "BOSCH",
                    "cl_art", "0986", "cl_name", "Фильтр", "cl_rep", null, "cl_qty", 3, "cl_price", "12.50", "cl_tiker", "RUR",
                    "cl_only", 1, "cl_comment", "срочно", "price_final", 13.75m, "price_final_tiker", "RUR", "dlv_day", 4), true);

                Assert.Equal(7, item.id_cart_multi);
                Assert.Equal(0, item.id_cart_multi_item);
                Assert.Equal("15", item.cl_no);
                Assert.Equal("BOSCH", item.cl_man);
                Assert.Null(item.cl_rep);
                Assert.Equal("3", item.cl_qty);
                Assert.Equal(12.50m, item.cl_price);
                Assert.Equal("1", item.cl_only);
                Assert.Equal(13.75m, item.price_final);
                Assert.Equal("4", item.srok);
                // An uploaded line has no order outcome yet: is_order is null and successOrder is
                // false.
                Assert.Null(item.is_order);
                Assert.False(item.successOrder);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AStoredOrderLineIsOrderedOnlyWhenIsOrderIsOne()
        {
            // The two-argument form reads a stored line. The delegate changes only the is_order
            // byte, so the two cases differ in nothing else.
            Func<byte, CartMultiDataItem> line = isOrder => new CartMultiDataItem(Row("id_cart_multi_item", 70, "id_cart_multi", 7,
                "cl_no", null, "cl_dir", null, "cl_man", "NGK", "cl_art", "BKR6", "cl_name", null, "cl_rep", null, "cl_qty", "2",
                "cl_price", "1.5", "cl_tiker", null, "cl_only", null, "cl_comment", null, "is_order", isOrder,
                "txt_warning", "нет в наличии", "price_final", null, "idx_color", 2, "dlv_day", null));

            var ordered = line(1);
            Assert.Equal(70, ordered.id_cart_multi_item);
            // A null cl_no becomes an empty string on this path.
            Assert.Equal("", ordered.cl_no);
            Assert.Equal(1.5m, ordered.cl_price);
            Assert.Equal("нет в наличии", ordered.txt_warning);
            Assert.Equal(2, ordered.idx_color);
            Assert.True(ordered.is_order);
            Assert.True(ordered.successOrder);

            // An is_order of 2 counts as not ordered; only 1 sets both is_order and successOrder.
            var refused = line(2);
            Assert.False(refused.is_order);
            Assert.False(refused.successOrder);
        }

        [Fact]
        public void MultiCartRowsAreReadAndANullReaderIsRefused()
        {
            // Null columns such as zc_number and cnt2 stay null instead of taking default values.
            var item = new CartMultyItem(Row("id_cart_multi", 7, "id_clients", 42, "sys_date", new DateTime(2020, 3, 1),
                "sys_date_rep", "01.03.2020", "zc_number", null, "id_cart_multi_status", 2, "cnt1", 5, "cnt2", null, "cnt4", 1, "cnt5", null));

            Assert.Equal(42, item.id_clients);
            Assert.Equal(new DateTime(2020, 3, 1), item.sys_date);
            Assert.Null(item.zc_number);
            Assert.Equal(2, item.id_cart_multi_status);
            Assert.Equal(5, item.cnt1);
            Assert.Null(item.cnt2);

            // A null reader is refused with a plain Exception and a fixed message, not with
            // ArgumentNullException.
            Assert.Equal("Передан пустой параметр reader", Assert.Throws<Exception>(() => new CartMultyItem(null)).Message);
        }
    }
}
