/*
 * Checks the universal catalog models: search criteria cloning, category ordering and type names,
 * filter control choice, select-item equality, photo paths, and the data-reader extensions that
 * turn rows into items. The row mapper is not public, so the last test fetches BuildProperties and
 * Read from UniversalCatalogExtentions by reflection and feeds a hand-built row through them.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using Renrilix.CommonLibraries.Utils;
using Renrilix.Models.Universal;
using Renrilix.Models.Universal.Extentions;
using Xunit;

namespace Renrilix.Models.Tests
{
    public class UniversalTests
    {
        [Fact]
        public void ANarrowedSearchClearsOneCriterionOnACopy()
        {
            var search = new UniSearch { CatalogType = "tools", Category = "Дрели", id_man = 5, value_12 = "800 Вт", Page = 3 };
            // A new search starts on page 1 with 30 items per page.
            Assert.Equal(30, new UniSearch().PageSize);
            Assert.Equal(1, new UniSearch().Page);

            // CloneMe returns a new search with only the named criterion reset; the source keeps
            // its value, and the other criteria, Page included, carry over.
            var withoutPower = search.CloneMe("value_12");
            Assert.Null(withoutPower.value_12);
            Assert.Equal("Дрели", withoutPower.Category);
            Assert.Equal(5, withoutPower.id_man);
            Assert.Equal(3, withoutPower.Page);
            Assert.Equal("800 Вт", search.value_12);

            Assert.Null(search.CloneMe("id_man").id_man);
            Assert.Null(search.CloneMe("Category").Category);
            Assert.Equal(5, search.id_man);

            // The name must match exactly: Value_12 clears nothing but still yields a separate
            // copy, and clearing the non-nullable PageSize leaves 0 rather than the default 30.
            var unchanged = search.CloneMe("Value_12");
            Assert.NotSame(search, unchanged);
            Assert.Equal("800 Вт", unchanged.value_12);
            Assert.Equal(0, search.CloneMe("PageSize").PageSize);
        }

        [Fact]
        public void CategoriesSortByTheirFirstLevelAndNameTheirType()
        {
            // Null sorts first at -1; an unrecognised level, such as the word with a leading
            // space, gets 0 and so sorts ahead of the known levels 1, 2 and 8.
            Assert.Equal(new[] { -1, 1, 2, 8, 0 }, new[] { null, "ЭлектроИнструмент", "Принадлежности для электроинструмента", "Универсальные аксессуары", " электроинструмент" }
                .Select(level => new BaseCategory { Level1 = level }.SortOrder));

            // The base category has an empty type name and each subclass returns its own fixed
            // name; Correspond maps English keys to those names but has no entry for
            // InstrumentsEn.
            Assert.Equal("", new BaseCategory().ConcreteType);
            Assert.Equal("Электроинструмент2", new InstrumentCategory().ConcreteType);
            Assert.Equal("Автопринадлежности", new AccessoriesCategory().ConcreteType);
            Assert.Equal(CategoryTypes.Electroinstrunent, CategoryTypes.Correspond[CategoryTypes.ElectroinstrunentEn]);
            Assert.False(CategoryTypes.Correspond.ContainsKey(CategoryTypes.InstrumentsEn));
        }

        [Fact]
        public void FilterColumnsPickTheirControl()
        {
            // Each known SQL filter id picks its control, and an unknown id such as 9 or a missing
            // id falls back to Checkbox.
            Assert.Equal(new[] { FilterType.Checkbox, FilterType.Range, FilterType.Multiselect, FilterType.TwoRange, FilterType.Checkbox, FilterType.Checkbox },
                new int?[] { (int)FilterSqlId.Checkbox, (int)FilterSqlId.DragComare, (int)FilterSqlId.MultiSelect, (int)FilterSqlId.TwoBorder, 9, null }
                    .Select(id => new Colon { IdFilterType = id }.Filter).ToArray());

            // A filter is disabled while it has no options, whether Options is null or empty.
            Assert.True(new FilterUniversal().Disabled);
            Assert.True(new FilterUniversal { Options = new SelectItem[0] }.Disabled);
            Assert.False(new FilterUniversal { Options = new[] { new SelectItem { Value = "1" } } }.Disabled);
        }

        [Fact]
        public void SelectItemsAreEqualByValue()
        {
            var items = new[] { new SelectItem { Value = "1", Txt = "Да" }, new SelectItem { Value = "1", Txt = "Yes", Selected = true }, new SelectItem { Value = "2" }, new SelectItem(), new SelectItem() };
            // Equality looks only at Value, so the second 1 is dropped despite its other text and
            // selection, two null values count as equal, and Distinct keeps first occurrences in
            // order.
            Assert.Equal(new[] { "1", "2", null }, items.Distinct().Select(i => i.Value));
            // Comparing with a string or with null returns false rather than throwing.
            Assert.False(items[0].Equals((object)"1"));
            Assert.False(items[0].Equals(null));
        }

        [Fact]
        public void ItemsPointToTheirPhotoByBrandAndArticle()
        {
            // The path is /images/detail/brand/id/art/article/brand_article_0.jpeg; in the brand,
            // / becomes -, + becomes ! and & becomes $, so A/B+&C turns into A-B!$C.
            Assert.Equal("/images/detail/A-B!$C/5/art/X1/A-B!$C_X1_0.jpeg", new UniversalItem { ManName = "A/B+&C", IdMan = 5, Art = "X1" }.ImgSrc);
            // A blank brand gives an empty path, as does a detail info with no brand.
            Assert.Equal("", new UniversalItem { ManName = " ", IdMan = 5, Art = "X1" }.ImgSrc);
            Assert.Equal("/images/detail/BOSCH/7/art/0986/BOSCH_0986_0.jpeg", new UniversalItemDetailInfo { man = "BOSCH", id_man = 7, art = "0986" }.ImgSrc);
            Assert.Equal("", new UniversalItemDetailInfo { art = "0986" }.ImgSrc);
        }

        [Fact]
        public void ReadingWithoutAReaderGivesNothing()
        {
            // A null reader yields a null result from both the list and the single-item reader
            // instead of throwing.
            Assert.Null(((IDataReader)null).ReadListAsync<UniversalItem>().Result);
            Assert.Null(((IDataReader)null).ReadSingle<UniversalItem>().Result);
        }

        [Fact]
        public void ARowFillsTheSettablePropertiesAndSkipsTheComputedOnes()
        {
            // ReadListAsync needs a SqlDataReader, so its row mapper is reached directly.
            var flags = BindingFlags.NonPublic | BindingFlags.Static;
            var mapper = typeof(UniversalCatalogExtentions);
            // BuildProperties takes no arguments, and its result is passed to Read together with
            // the row.
            var properties = mapper.GetMethod("BuildProperties", flags).MakeGenericMethod(typeof(UniversalItem)).Invoke(null, null);
            // The row lists column names and values in pairs and has no ImgSrc column, so the
            // asserted path shows ImgSrc is computed from ManName, IdMan and Art; null values are
            // accepted for the text columns.
            var row = Rows.Row("IdCatItem", 1, "IdMan", 7, "ManName", "BOSCH", "Art", "0986", "IsHide", false, "IsFoto", true,
                "Category", null, "RodTovara", null, "TipTovara", null, "PodTipTovara", null, "Name", "Свеча", "Properties", null);
            var item = (UniversalItem)mapper.GetMethod("Read", flags).MakeGenericMethod(typeof(UniversalItem)).Invoke(null, new[] { row, properties });
            Assert.Equal("Свеча", item.Name);
            Assert.Equal("/images/detail/BOSCH/7/art/0986/BOSCH_0986_0.jpeg", item.ImgSrc);
        }
    }
}
