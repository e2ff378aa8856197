/*
 * Checks the order-movement models. Search forms are tested for their period presets, date-order
 * validation and ToString text. Mobile variants hold their dates as dd.MM.yyyy strings. Row items
 * are read from a data reader, with the note and colour chosen by state. Small helpers for search
 * history, checked states and SMS signup are covered too. Readers come from the Row helper, given
 * alternating column names and values, and the States list supplies the notes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Renrilix.Models.Mobiles;
using Renrilix.Models.Move;
using Xunit;
using static Renrilix.Models.Tests.RegistrationTests;
using static Renrilix.Models.Tests.Rows;

namespace Renrilix.Models.Tests
{
    public class MoveTests
    {
        /// <summary>
        /// Only states 4 and 7 have entries, so rows in any other state get a null StateNote.
        /// </summary>
        static readonly List<MoveState> States = new List<MoveState>
        {
            new MoveState { id = 4, name = "Отказ", note = "Поставщик отказал" },
            new MoveState { id = 7, name = "Выдано", note = "Заказ выдан" }
        };

        /// <summary>
        /// How many days back from today each period starts.
        /// </summary>
        internal static readonly Dictionary<Period, int> PeriodDays = new Dictionary<Period, int> { { Period.p1day, 0 }, { Period.p1week, 7 }, { Period.p1month, 31 }, { Period.p3month, 92 }, { Period.p6month, 184 }, { Period.p1year, 365 }, { Period.custom, 0 } };

        /// <summary>
        /// Builds one reader row with every column the movement items read, varying only the state;
        /// the null columns show how each item treats a missing value, e.g. part_art comes back
        /// empty while dir_rep2date stays null.
        /// </summary>
        static IDataReader Movement(int state)
        {
            return Row("cl_code", "K-1", "zc_number", 1001, "dir_rep2date", null, "part_rep", "Фильтр BOSCH", "qty", 2,
                "price_in", 100m, "sum_in", 200m, "st_name", "Состояние", "date_rep", new DateTime(2020, 6, 1), "reference", null,
                "invoice1", null, "type_ocl", 3, "id_order_state", state, "pack_code", null, "id_orders_clients", 55,
                "part_art", null, "dt_wait", null, "date_send_to_represent", new DateTime(2020, 6, 2),
                "date_receive_by_represent", null, "date_issued_by_represent", null, "number_nakladnoi", 77);
        }

        [Fact]
        public void AMovementSearchCoversThePeriodItIsGiven()
        {
            var today = DateTime.Now.Date;
            var search = new MoveSearch();
            Assert.Equal(today, search.From);
            Assert.Equal(today, search.To);
            // A new search includes descendants and is unsorted by default.
            Assert.True(search.Potomki);
            Assert.Equal(MoveSort.None, search.Sort);

            // Each preset keeps To at today and moves From back by the table's day count, e.g.
            // p1month gives today minus 31 days, and p1day and custom both give a zero-day span.
            foreach (var period in PeriodDays)
            {
                search.ApplyPeriod(period.Key);
                Assert.Equal(period.Key, search.Period);
                Assert.Equal(today, search.To);
                Assert.Equal(today.AddDays(-period.Value), search.From);

                // A fresh SubMoveSearch for each period shows that the same presets hold for the
                // sub-order search.
                var sub = new SubMoveSearch();
                sub.ApplyPeriod(period.Key);
                Assert.Equal(today, sub.To);
                Assert.Equal(today.AddDays(-period.Value), sub.From);
            }
        }

        [Fact]
        public void MovementSearchesCheckAndPrintTheirDates()
        {
            // From is one day after To, which the date-order rule rejects with a single message.
            var search = new MoveSearch { StateID = 3, OrderNumber = 15, Code = "K-1", From = new DateTime(2020, 3, 2), To = new DateTime(2020, 3, 1) };
            Assert.Equal("Дата начала не должна быть позже, чем дата окончания поиска", Validate(search).Single().ErrorMessage);
            // ToString prints dates as dd.MM.yyyy and includes Potomki and the default p1day
            // period; the exact labels and spacing are part of the expected text, so any format
            // change breaks this.
            Assert.Equal("Статус:3, OrderNumber :15, Code:K-1, Potomki:True,Article:, From:02.03.2020, To:01.03.2020, Period:p1day, Link:DvigenieZakazov", search.ToString());

            // With To cleared, the date-order check no longer applies, so one open end passes.
            search.To = null;
            Assert.Empty(Validate(search));
            // The sub-search text leaves out Code and Potomki, prints a null OrderNumber and null
            // dates as blanks, and carries a different Link value.
            Assert.Equal("Статус:0, OrderNumber :,  Article:, From:, To:, Period:p1day, Link:Dvigenie", new SubMoveSearch { From = null, To = null }.ToString());
        }

        [Fact]
        public void MobileSearchesKeepTheirDatesAsDayMonthYearText()
        {
            var today = DateTime.Now.Date;
            var search = new MoveSearchMobile();
            Assert.Equal(today.ToString("dd.MM.yyyy"), search.From);
            Assert.Empty(Validate(search));

            // ApplyPeriod writes text dates here, e.g. p1month sets From to today minus 31 days
            // formatted dd.MM.yyyy and sets To to today.
            search.ApplyPeriod(Period.p1month);
            Assert.Equal(today.AddDays(-31).ToString("dd.MM.yyyy"), search.From);
            Assert.Equal(today.ToString("dd.MM.yyyy"), search.To);
            search.ApplyPeriod(Period.p1day);
            Assert.Equal(search.To, search.From);

            var sub = new SubMoveSearchMobile();
            sub.ApplyPeriod(Period.p1year);
            Assert.Equal(today.AddDays(-365).ToString("dd.MM.yyyy"), sub.From);

            // A hyphenated From and an empty To give exactly one format error, so the empty To is
            // not reported on its own.
            sub.From = "2020-01-05";
            sub.To = "";
            Assert.Equal("Введите дату в формате dd.mm.yyyy", Validate(sub).Single().ErrorMessage);
        }

        [Fact]
        public void AMovementRowTakesItsColourAndNoteFromItsState()
        {
            // State 7 matches a list entry, which supplies the note and the colour expected below.
            var item = new MoveItem(Movement(7), States);
            Assert.Equal("K-1", item.cl_code);
            Assert.Equal(1001, item.zc_number);
            Assert.Null(item.dir_rep2date);
            Assert.Equal(200m, item.sum_in);
            Assert.Equal(3, item.type_ocl);
            Assert.Null(item.invoice1);
            Assert.Null(item.pack_code);
            // A null part_art becomes an empty string, while the other nullable columns read here
            // stay null.
            Assert.Equal("", item.part_art);
            Assert.Equal(55, item.id_orders_clients);
            Assert.Equal("#CCFFCC", item.ItemColor);
            Assert.Equal("Заказ выдан", item.StateNote);

            // State 1 has no list entry, so the note is null and the colour is #FFFFFF.
            var unknown = new MoveItem(Movement(1), States);
            Assert.Equal("#FFFFFF", unknown.ItemColor);
            Assert.Null(unknown.StateNote);
            // An item built without a reader gets #FCC for state 9, a different value from the
            // reader-built fallback.
            Assert.Equal("#FCC", new MoveItem { id_order_state = 9 }.ItemColor);
        }

        [Fact]
        public void ASubOrderRowTakesItsColourAndNoteFromItsState()
        {
            // Sub-order items also read the representative dates, and the numeric number_nakladnoi
            // 77 comes back as the string "77".
            var item = new SubMoveItem(Movement(4), States);
            Assert.Equal(new DateTime(2020, 6, 2), item.date_send_to_represent);
            Assert.Null(item.date_issued_by_represent);
            Assert.Equal("77", item.number_nakladnoi);
            Assert.Equal("#FFCCCC", item.ItemColor);
            Assert.Equal("Поставщик отказал", item.StateNote);

            // States 101 and 8 have their own colours even when no state list is given.
            Assert.Equal("#b2e59f", new SubMoveItem { id_order_state = 101 }.ItemColor);
            Assert.Equal("#d8d8d8", new SubMoveItem { id_order_state = 8 }.ItemColor);
            Assert.Equal("#FFFFFF", new SubMoveItem(Movement(1), States).ItemColor);
        }

        [Fact]
        public void SearchHistoryNeedsArticleNameAndDate()
        {
            var item = new MyArtItem(Row("art", "0986", "name", "BOSCH", "dt", new DateTime(2020, 1, 2)));
            Assert.Equal("0986", item.art);
            Assert.Equal("BOSCH", item.man_name);

            const string message = "Невозможно прочитать запись истории поиска-отсутствуют необходимые данные";
            // A null reader and a row with a null name both fail with the same message, so every
            // missing required column is reported the same way.
            Assert.Equal(message, Assert.Throws<Exception>(() => new MyArtItem(null)).Message);
            Assert.Equal(message, Assert.Throws<Exception>(() => new MyArtItem(Row("art", "0986", "name", null, "dt", new DateTime(2020, 1, 2)))).Message);
        }

        [Fact]
        public void CheckedStatesBecomeOrderMotionItems()
        {
            // ToOclMoveItems copies index, name and is_check in input order; an unset is_check
            // comes out false.
            var items = new[] { new MoveISCheck { index = 3, is_check = true, name = "Выдано" }, new MoveISCheck { index = 5, name = "Отказ" } }.ToOclMoveItems().ToList();
            Assert.Equal(new[] { 3, 5 }, items.Select(i => i.id_order_state_client));
            Assert.Equal(new[] { "Выдано", "Отказ" }, items.Select(i => i.name));
            Assert.Equal(new[] { true, false }, items.Select(i => i.is_check));

            // A null sequence and an empty array both give an empty result instead of an error.
            Assert.Empty(((IEnumerable<MoveISCheck>)null).ToOclMoveItems());
            Assert.Empty(new MoveISCheck[0].ToOclMoveItems());
        }

        [Fact]
        public void SmsSignupAsksForWhatItsStageNeeds()
        {
            // IsSms values 0 to 4 map one to one to the status texts, in this order.
            Assert.Equal(new[] { "не подключена", "оформление заявки на подключение", "отправлено смс с кодом активации", "услуга подключена", "Недоступна" },
                new byte[] { 0, 1, 2, 3, 4 }.Select(s => new SmsMessage { IsSms = s }.SmsStatus));

            // At stage 0 a missing phone is reported against PhoneNumber, unless btnInform is set
            // or a phone is given.
            var phone = Validate(new SmsMessage { IsSms = 0 }).Single();
            Assert.Equal("Номер телефона не указан.", phone.ErrorMessage);
            Assert.Equal("PhoneNumber", phone.MemberNames.Single());
            Assert.Empty(Validate(new SmsMessage { IsSms = 0, btnInform = "Сообщить" }));
            Assert.Empty(Validate(new SmsMessage { IsSms = 0, PhoneNumber = "+79991234567" }));

            // Stage 2 needs an activation code tied to ActivationCode; stage 1 with btnSms1 set
            // and stage 3 need nothing more.
            var code = Validate(new SmsMessage { IsSms = 2 }).Single();
            Assert.Equal("Код активации не указан.", code.ErrorMessage);
            Assert.Equal("ActivationCode", code.MemberNames.Single());
            Assert.Empty(Validate(new SmsMessage { IsSms = 1, btnSms1 = "" }));
            Assert.Empty(Validate(new SmsMessage { IsSms = 2, ActivationCode = "1234" }));
            Assert.Empty(Validate(new SmsMessage { IsSms = 3 }));
        }
    }
}
