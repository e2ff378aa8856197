/*
 * Checks the electronic-payment models read from data-reader rows. It covers which states count as
 * success and the comment rule for payment system 11. It also validates payment filters, amounts
 * and terminal requests. The Payment helper fills every column the items read and leaves the
 * system, date, payment type, comment and card number to each test.
 */
using System;
using System.Data;
using System.Linq;
using Renrilix.Models.Balance;
using Renrilix.Models.Dostavka;
using Renrilix.Models.Move;
using Renrilix.Models.Terminal;
using Xunit;
using static Renrilix.Models.Tests.RegistrationTests;
using static Renrilix.Models.Tests.Rows;

namespace Renrilix.Models.Tests
{
    public class PaymentTests
    {
        /// <summary>
        /// A null comment falls back to a fixed text, so the row always carries a comment.
        /// </summary>
        static IDataReader Payment(int system, DateTime? date, string paymentType, object comment = null, object cardNumber = null)
        {
            return Row("id_epayment_balance", 501, "epayment_system_logo_ico", null, "epayment_system_name", "Сбербанк",
                "cl_rep", "Иванов", "first_name", null, "last_name", "Петров", "email", "a@b.ru", "comment", comment ?? "за заказ",
                "state_name", "Успешно", "sys_date", date, "summa_rur", 1500.5m, "return_summa_rur", null, "clientOrderId", 99L,
                "zc_number", 12, "card_number", cardNumber, "is_test", false, "payment_type", paymentType, "payment_type_ru", null,
                "id_epayment_system", system, "id_epayment_state", 2, "id_operation", null, "id_epayment_clients", 33);
        }

        [Fact]
        public void APaymentRowIsReadWithItsCardNumber()
        {
            var payment = new PaymentItem(Payment(3, new DateTime(2020, 1, 20), "AC", cardNumber: "4276****1234"));

            Assert.Equal(501, payment.id_epayment_balance);
            // Null logo and first-name columns come back as empty strings, while return_summa_rur,
            // payment_type_ru and id_operation stay null.
            Assert.Equal("", payment.epayment_system_logo_ico);
            Assert.Equal("", payment.first_name);
            Assert.Equal("Петров", payment.last_name);
            Assert.Equal("за заказ", payment.comment);
            Assert.Equal(1500.5m, payment.summa_rur);
            Assert.Null(payment.return_summa_rur);
            Assert.Equal(99L, payment.clientOrderId);
            Assert.Equal("4276****1234", payment.card_number);
            Assert.False(payment.is_test);
            Assert.Equal("AC", payment.payment_type);
            Assert.Null(payment.payment_type_ru);
            Assert.Equal(3, payment.id_epayment_system);
            Assert.Equal(33, payment.id_epayment_clients);
            Assert.Null(payment.id_operation);
            // State 2 in the row counts as a success.
            Assert.True(payment.IsSuccess());
        }

        [Fact]
        public void TheCardNumberIsReadOnlyForTheSuperList()
        {
            // The flag decides whether card_number is read: false leaves it null, and true reads a
            // null column as an empty string, as SuperPaymentItem does.
            Assert.Null(new PaymentItem(Payment(3, null, null), false).card_number);
            Assert.Equal("", new PaymentItem(Payment(3, null, null), true).card_number);
            Assert.Equal("", new SuperPaymentItem(Payment(3, null, null)).card_number);

            // This row has no id_epayment_clients column, yet SuperPaymentItem reads it without
            // error, including id_operation and return_summa_rur.
            var admin = new SuperPaymentItem(Row("id_epayment_balance", 1, "epayment_system_logo_ico", null, "epayment_system_name", null,
                "cl_rep", null, "first_name", null, "last_name", null, "email", null, "comment", null, "state_name", null, "sys_date", null,
                "summa_rur", null, "return_summa_rur", 10m, "clientOrderId", null, "zc_number", null, "card_number", "5469****0000",
                "is_test", null, "payment_type", null, "payment_type_ru", null, "id_epayment_system", null, "id_epayment_state", null,
                "id_operation", 8));
            Assert.Equal("5469****0000", admin.card_number);
            Assert.Equal(8, admin.id_operation);
            Assert.Equal(10m, admin.return_summa_rur);
            // A null system id becomes 0, a null is_test stays null, and a null state is not a
            // success.
            Assert.Equal(0, admin.id_epayment_system);
            Assert.Null(admin.is_test);
            Assert.False(admin.IsSuccess());
        }

        [Fact]
        public void OnlyStatesTwoAndFourAreSuccessful()
        {
            // Only states 2 and 4 succeed; a default item, with its state unset, does not.
            Assert.True(new PaymentItem { id_epayment_state = 2 }.IsSuccess());
            Assert.True(new PaymentItem { id_epayment_state = 4 }.IsSuccess());
            Assert.False(new PaymentItem { id_epayment_state = 3 }.IsSuccess());
            Assert.False(new PaymentItem().IsSuccess());
        }

        [Fact]
        public void SystemElevenShowsThePaymentTypeInsteadOfTheComment()
        {
            var late = new DateTime(2020, 11, 25);
            // For system 11 with a late enough date, "qw" and "mobile" become display names, other
            // types are shown unchanged, and a null type gives null.
            Assert.Equal("Visa QIWI Wallet", new PaymentItem(Payment(11, late, "qw"), false).comment);
            Assert.Equal("QIWI Терминал", new PaymentItem(Payment(11, late, "mobile"), false).comment);
            Assert.Equal("AC", new PaymentItem(Payment(11, late, "AC"), false).comment);
            Assert.Null(new PaymentItem(Payment(11, late, null), false).comment);
            // An early date or no date gives an empty comment, so the replacement depends on
            // sys_date; other systems such as 10 keep the stored comment.
            Assert.Equal("", new PaymentItem(Payment(11, new DateTime(2010, 1, 20), "qw"), false).comment);
            Assert.Equal("", new PaymentItem(Payment(11, null, "qw"), false).comment);
            Assert.Equal("за заказ", new PaymentItem(Payment(10, late, "qw"), false).comment);
        }

        [Fact]
        public void PaymentFormsCheckTheirDatesAndAmounts()
        {
            // State defaults to 2; an end before the start gives one error, while equal dates and
            // a missing To both pass.
            var filter = new Epayment { From = new DateTime(2020, 2, 2), To = new DateTime(2020, 2, 1) };
            Assert.Equal(2, filter.State);
            Assert.Equal("Дата окнчания фильтра должна быть позже даты начала", Validate(filter).Single().ErrorMessage);
            filter.To = filter.From;
            Assert.Empty(Validate(filter));
            Assert.Empty(Validate(new Epayment { From = new DateTime(2020, 2, 2) }));

            // The amount must be positive, so 0 fails and 0.01 passes; a comment of 501 characters
            // is one over the limit.
            Assert.Equal("Сумма платежа- должна быть положительная величина", Validate(new EqPayment { Summ = 0m }).Single().ErrorMessage);
            Assert.Empty(Validate(new EqPayment { Summ = 0.01m }));
            Assert.Equal("Комментарий не более 500 символов", Validate(new EqPayment { Summ = 1m, Comment = new string('x', 501) }).Single().ErrorMessage);
        }

        [Fact]
        public void WaitedPaymentsAndErrorCodesAreRead()
        {
            var wait = new WaitPaymentItem(Row("date_out", new DateTime(2020, 5, 6), "number", "N-17", "payer", null, "summa_rts", 250m, "charcode", "RUB"));
            Assert.Equal(new DateTime(2020, 5, 6), wait.date_out);
            Assert.Equal("N-17", wait.number);
            Assert.Null(wait.payer);
            Assert.Equal(250m, wait.summa_rts);
            Assert.Equal("RUB", wait.charcode);

            // The error-code table holds seven entries, and key 6 has the unregistered-OrderID
            // text.
            Assert.Equal("Незарегистрированный OrderID", EPaymentErrorCode.codes[6]);
            Assert.Equal(7, EPaymentErrorCode.codes.Count);
        }

        [Fact]
        public void ATerminalRequestOfTypeTwoNeedsAPaymentId()
        {
            // TYPE 2 makes PAYID required, and the error is tied to that member.
            var request = new TerminalRequest { LOGIN = "term", PASS = "pass", TYPE = 2, CODE1 = "1234", CODE2 = "56", AMOUNT = 1000 };
            var error = Validate(request).Single();
            Assert.Equal("Не указан номер заказа", error.ErrorMessage);
            Assert.Equal("PAYID", error.MemberNames.Single());

            request.PAYID = 77;
            Assert.Empty(Validate(request));

            // A non-digit code, type 3, a four-character date and a zero amount each fail on their
            // own member; the names are sorted so the check does not depend on the order of the
            // errors.
            request.CODE1 = "12a";
            request.TYPE = 3;
            request.DATE = "2020";
            request.AMOUNT = 0;
            Assert.Equal(new[] { "AMOUNT", "CODE1", "DATE", "TYPE" }, Validate(request).Select(r => r.MemberNames.Single()).OrderBy(n => n));
        }
    }
}
