/*
 * Checks the defaults and validation rules of several form models. Each model goes through the
 * shared Validate helper, and the tests compare the error messages in order. Defaults that depend
 * on the clock are checked against times read around construction. Text dates are checked against
 * the day.month.year shape.
 */
using System;
using System.Linq;
using Renrilix.Models.Dostavka;
using Renrilix.Models.Home;
using Renrilix.Models.Metrika;
using Renrilix.Models.Minsk;
using Xunit;
using static Renrilix.Models.Tests.RegistrationTests;

namespace Renrilix.Models.Tests
{
    public class FormTests
    {
        [Fact]
        public void NewsNeedsALinkAndContent()
        {
            // An empty news item fails on both required fields, and the messages arrive in this
            // order, so reordering the properties or their attributes breaks the sequence
            // comparison.
            Assert.Equal(new[] { "ссылка-обязательное поле", "содержание -обязательное поле" }, Validate(new auto_news()).Select(r => r.ErrorMessage));
            Assert.Empty(Validate(new auto_news { auto_news_href = "/news/1", auto_news_content = "Открыт новый склад" }));
        }

        [Fact]
        public void DeliveryAndPaymentFormsNeedTheirFields()
        {
            Assert.Equal(new[] { "Желаемая дата отправки-обязательное поле" }, Validate(new AddDeliveryInfo()).Select(r => r.ErrorMessage));
            Assert.Equal(new[] { "Способ доставки-обязательное поле", "Комментарий клиента- длиной до 512 символов" },
                Validate(new AddDeliveryInfo { DeliveryType = -1, DeliveryDate = DateTime.Today, ClientsComment = new string('x', 513) }).Select(r => r.ErrorMessage));

            // Reading the clock before and after construction bounds the default CalDate without
            // freezing time.
            var before = DateTime.Now;
            var wait = new AddWaitInfo();
            Assert.InRange(wait.CalDate.Value, before, DateTime.Now);
            Assert.Equal(new[] { "Следует указать плательщика" }, Validate(wait).Select(r => r.ErrorMessage));
            wait.CalDate = null;
            // Clearing CalDate adds a second error to the payer one, so a null date is itself
            // rejected.
            Assert.Equal(2, Validate(wait).Count);
        }

        [Fact]
        public void TheBotFilterStartsOnTodayAndChecksItsDates()
        {
            var filter = new BotCountFilter();
            // From starts as today's date written as dd.MM.yyyy text, and that default passes
            // validation.
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), filter.From);
            Assert.Equal(filter.From, filter.To);
            Assert.Empty(Validate(filter));
            // A hyphenated year-first date in To gives exactly one error while From stays valid.
            filter.To = "2020-01-05";
            Assert.Equal("некорректная дата", Validate(filter).Single().ErrorMessage);
        }

        [Fact]
        public void ARateMustBeAbovePointZeroZeroOne()
        {
            Assert.Equal("Курс должен быть положительным числом", Validate(new Curs { rts = 0m }).Single().ErrorMessage);
            // 0.0009 still fails and 0.001 passes, so the lower bound is inclusive at 0.001.
            Assert.Single(Validate(new Curs { rts = 0.0009m }));
            Assert.Empty(Validate(new Curs { rts = 0.001m }));
            Assert.Empty(Validate(new Curs { rts = 26.5m }));
        }
    }
}
