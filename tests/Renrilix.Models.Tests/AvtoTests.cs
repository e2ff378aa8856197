/*
 * Checks the car-service, problem and filter models of the Avto namespace. It covers how an
 * address is shown, how comma-separated id lists and ratings are read, how services are ordered,
 * and when a problem counts as closed. It also covers the default problem filter and its paging,
 * the validation messages of works and damage types, and the result and point-state helpers.
 * Validate is imported statically from RegistrationTests, and the period-to-days table is reused
 * from MoveTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrilix.Models.Avto;
using Renrilix.Models.Move;
using Renrilix.Models.Vin;
using Xunit;
using static Renrilix.Models.Tests.RegistrationTests;

namespace Renrilix.Models.Tests
{
    public class AvtoTests
    {
        [Fact]
        public void ACarServiceShowsItsAddressWithTheCityOnce()
        {
            // The address already starts with the city, so only the "г." prefix is added. The city
            // is not written twice.
            Assert.Equal("г.Тамбов, ул.Гоголя 10", new AvtoServiceEntity { city_name = "Тамбов", address = "Тамбов, ул.Гоголя 10" }.AddressToDisplay);
            // A city that already carries "г." is joined with a bare comma. A city of just "г." or
            // an empty city leaves the address alone.
            Assert.Equal("г.Тамбов,ул.Гоголя 10", new AvtoServiceEntity { city_name = "г.Тамбов", address = "ул.Гоголя 10" }.AddressToDisplay);
            Assert.Equal("ул.Гоголя 10", new AvtoServiceEntity { city_name = "г.", address = "ул.Гоголя 10" }.AddressToDisplay);
            Assert.Equal("ул.Гоголя 10", new AvtoServiceEntity { city_name = "", address = "ул.Гоголя 10" }.AddressToDisplay);
        }

        [Fact]
        public void DamagesAndBrandsAreParsedFromTheirCommaLists()
        {
            // Spaces around the numbers are accepted: "3, 7,12" reads as 3, 7 and 12.
            var service = new AvtoServiceEntity { damages = "3, 7,12", brands = "5,2" };
            Assert.Equal(new[] { 3, 7, 12 }, service.GetDamages());
            Assert.Equal(new[] { 5, 2 }, service.GetBrands());

            // A whitespace-only or null list gives null, not an empty array.
            service.damages = " ";
            service.brands = null;
            Assert.Null(service.GetDamages());
            Assert.Null(service.GetBrands());

            // An empty entry between two commas is not skipped; it makes the parse throw.
            service.damages = "1,,2";
            Assert.Throws<FormatException>(() => service.GetDamages());
        }

        [Fact]
        public void TheRatingIsRoundedDownToAQuarterAndLoweredByOne()
        {
            // Paired by position with the expected values: 3.6 gives 3.25 and 3.9 gives 3.5. 0.1
            // gives 0 rather than a negative value, 0.3 keeps 0.25, and 6 gives 0.
            var ratings = new decimal?[] { null, 0m, 5m, 0.1m, 0.3m, 3.1m, 3.3m, 3.6m, 3.9m, 6m };
            var expected = new decimal?[] { null, 0m, 4.75m, 0m, 0.25m, 2.75m, 3m, 3.25m, 3.5m, 0m };
            Assert.Equal(expected, ratings.Select(r => new AvtoServiceEntity { rating = r }.QuartaRAting));
        }

        [Fact]
        public void TheServiceOrderCountsMatchingBrandsPlusItsSmallestBrand()
        {
            // With brands "3,7" and a search for 7 and 9, one brand matches (7) and the smallest
            // own brand is 3, so the order is 1 + 3 = 4. An empty search gives 0 + 3 = 3.
            var service = new AvtoServiceEntity { brands = "3,7" };
            var search = new List<AvtoServiceBrand> { new AvtoServiceBrand { brand_id = 7 }, new AvtoServiceBrand { brand_id = 9 } };
            Assert.Equal(4, service.GetOrder(search));
            Assert.Equal(3, service.GetOrder(new List<AvtoServiceBrand>()));

            // A service with no brands orders as 0 whatever is searched.
            service.brands = "";
            Assert.Equal(0, service.GetOrder(search));
        }

        [Fact]
        public void AProblemIsClosedOnlyInStateTwo()
        {
            var updated = new DateTime(2020, 4, 5);
            // dt_closed takes dt_updated only in state 2; state 1 leaves it null.
            Assert.Equal(updated, new AvtoProblem { problem_state_id = 2, dt_updated = updated }.dt_closed);
            Assert.Null(new AvtoProblem { problem_state_id = 1, dt_updated = updated }.dt_closed);

            var entity = new AvtoProblemEntity { Problem = new AvtoProblem { problem_state_id = 2, state_name = "Закрыта" } };
            Assert.Equal(2, entity.StateID);
            Assert.Equal("Закрыта", entity.StateName);
            // StateID reads through Problem, so an entity without one throws instead of returning
            // a default.
            Assert.Throws<NullReferenceException>(() => new AvtoProblemEntity().StateID);
        }

        [Fact]
        public void TheProblemFilterCoversLastMonthUntilAPeriodIsApplied()
        {
            // Reads the clock once; the defaults run from one month before today to today.
            var today = DateTime.Now.Date;
            var filter = new ProblemFilter();
            Assert.Equal(today.AddMonths(-1), filter.From);
            Assert.Equal(today, filter.To);
            Assert.Equal(Period.custom, filter.Period);
            Assert.Equal(VinSort.None, filter.Sort);

            // For each period, To stays today and From moves back by that period's day count.
            foreach (var period in MoveTests.PeriodDays)
            {
                filter.ApplyPeriod(period.Key);
                Assert.Equal(today, filter.To);
                Assert.Equal(today.AddDays(-period.Value), filter.From);
            }

            // A partial last page counts: 45 items at 20 per page make 2 full pages and 1 partial,
            // so 3 pages.
            filter.TotalItems = 45;
            filter.PageSize = 20;
            Assert.Equal(3, filter.PagesCount);
        }

        [Fact]
        public void WorkPricesAndDamageNamesAreValidated()
        {
            // The accepted price range is 0.01 to 10000 inclusive: 0 and 10000.01 each fail once.
            Assert.Equal("Некорректно указана стоимость работ", Validate(new AvtoServiceWork { overall_price = 0m }).Single().ErrorMessage);
            Assert.Empty(Validate(new AvtoServiceWork { overall_price = 0.01m }));
            Assert.Empty(Validate(new AvtoServiceWork { overall_price = 10000m }));
            Assert.Single(Validate(new AvtoServiceWork { overall_price = 10000.01m }));

            // A missing name and a 256-character name each give exactly one message; 255 is the
            // length limit.
            Assert.Equal("Тип повреждения-обязательное поле", Validate(new DamageType()).Single().ErrorMessage);
            Assert.Equal("Тип повреждения-должен быть не более 255 символов", Validate(new DamageType { name = new string('x', 256) }).Single().ErrorMessage);
            Assert.Empty(Validate(new DamageType { name = "Царапина" }));
        }

        [Fact]
        public void ResultsAndPointStatesCarryTheirValues()
        {
            // The one-argument constructor means success: Result is Ok and Message stays null.
            var result = new DataResult<string>("готово");
            Assert.Equal(ResultCode.Ok, result.Result);
            Assert.Null(result.Message);
            Assert.Equal(ResultCode.Error, new DataResult<string>(null, ResultCode.Error, "сбой").Result);

            // Int() gives each state's number: Done is 4 and NotSend is 1.
            Assert.Equal(4, PointState.Done.Int());
            Assert.Equal(1, PointState.NotSend.Int());
        }
    }
}
