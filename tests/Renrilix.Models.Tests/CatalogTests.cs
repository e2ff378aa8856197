/*
 * Checks the catalog, brand, tyre, oil, specification, representative, banner, city, manufacturer
 * and disk-search models. Most tests build an object from a Row of alternating column names and
 * values and check how nulls, numbers and flags are converted. Others check equality comparers
 * used with Distinct, keyword checks on free text, paging and step-by-step validation through the
 * statically imported Validate helper. Several constructors are also given a null reader, which
 * leaves their fields null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrilix.Models.Admin;
using Renrilix.Models.Apl;
using Renrilix.Models.Banners;
using Renrilix.Models.Brand;
using Renrilix.Models.Buses;
using Renrilix.Models.Home;
using Renrilix.Models.Prices;
using Renrilix.Models.SpecPrices;
using Xunit;
using static Renrilix.Models.Tests.RegistrationTests;
using static Renrilix.Models.Tests.Rows;

namespace Renrilix.Models.Tests
{
    public class CatalogTests
    {
        /// <summary>
        /// Only brand_name varies between calls; picture is null and id_web_brand is 12.
        /// </summary>
        static CatalogItem Brand(string name)
        {
            return new CatalogItem(Row("link", "/cat", "picture", null, "brand_name", name, "original_link", null, "category", "Легковые",
                "original", true, "note", null, "id_web_brand", 12));
        }

        [Fact]
        public void CatalogBrandsAreTypedAsCarsOrTrucks()
        {
            var volvo = Brand("Volvo");
            // The id comes from id_web_brand, and a null picture is read as an empty string.
            Assert.Equal(12, volvo.id);
            Assert.Equal("", volvo.picture);
            Assert.True(volvo.original);
            Assert.False(volvo.is_avtosoft);
            Assert.Equal(1, volvo.typeauto);

            // MAN, Scania and any name holding "грузовые" are typed 2. Other names, including a
            // null name, are typed 1.
            Assert.Equal(2, Brand("MAN").typeauto);
            Assert.Equal(2, Brand("Scania").typeauto);
            Assert.Equal(2, Brand("Volvo грузовые").typeauto);
            Assert.Equal(1, Brand(null).typeauto);
            // With no reader at all, typeauto stays null instead of defaulting to 1.
            Assert.Null(new CatalogItem(null).typeauto);
        }

        /// <summary>
        /// Each call returns a fresh dictionary, so a test can change its copy without touching
        /// other tests. height_12 is deliberately not a number, and profile_code_11 uses a point as
        /// its decimal separator.
        /// </summary>
        static Dictionary<string, object> Tyre()
        {
            return new Dictionary<string, object> { { "id_manufacture", 4 }, { "number", "T-1" }, { "manufacturename", "Nokian" },
                { "sezon_1", "зима" }, { "type2", "Hakka" }, { "diameter_4", "R16" }, { "type5", 205 }, { "type7", null }, { "type8", "XL" },
                { "bustype_code_9", "легк" }, { "profile_code_11", "17.5" }, { "height_12", "abc" }, { "type10", null }, { "price_13", 1 } };
        }

        static CatalogBusItem Read(Dictionary<string, object> columns)
        {
            // Flattens each pair into name, value, name, value, which is the argument shape Row
            // expects.
            return new CatalogBusItem(Row(columns.SelectMany(c => new[] { c.Key, c.Value }).ToArray()));
        }

        [Fact]
        public void TyreRowsAreReadWithCommaDecimalsAndAPriceFlag()
        {
            var tyre = Read(Tyre());
            Assert.Equal(4, tyre.id_manufacture);
            Assert.Equal("Hakka", tyre.Model);
            Assert.Equal("Hakka", tyre.type2);
            // The integer 205 comes back as the string "205".
            Assert.Equal("205", tyre.type5);
            Assert.Null(tyre.type7);
            // The point in "17.5" is turned into a comma, giving "17,5".
            Assert.Equal("17,5", tyre.profile_code_11);
            // A height that is not a number is read as null, not as an error.
            Assert.Null(tyre.height_12);
            // On() is true here because price_13 is 1.
            Assert.True(tyre.On());

            var columns = Tyre();
            // Adding a type2fn column replaces type2 with the full name, while Model keeps the
            // short "Hakka".
            columns["type2fn"] = "Hakkapeliitta 9";
            // A price_13 of 0 turns On() false.
            columns["price_13"] = 0;
            var named = Read(columns);
            Assert.Equal("Hakka", named.Model);
            Assert.Equal("Hakkapeliitta 9", named.type2);
            Assert.False(named.On());
            Assert.Null(new CatalogBusItem(null).number);
        }

        [Fact]
        public void BrandOilAndPropertyRowsAreRead()
        {
            var brand = new WebBrandCatalog(Row("web_brand_catalog_id", 1, "id_web_brand", 12, "link", "/bmw", "picture", "bmw.png",
                "is_left", true, "is_right", false, "show_as", "BMW", "sort_order", 3, "provider", null, "brand_name", "BMW AG"));
            Assert.Equal(12, brand.id_web_brand);
            Assert.True(brand.is_left);
            Assert.Equal(3, brand.sort_order);
            // A null provider stays null, while the other text columns keep their values.
            Assert.Null(brand.provider);
            Assert.Equal("BMW AG", brand.brand_name);

            var oil = new OilItem(Row("tid", 5, "oil_manufacture", "MOBIL", "oil_art", "152", "oil_name", "Super", "oil_type", null,
                "oil_type_sort", 2, "oil_composition", null, "oil_viscosity", "5W-30", "oil_capacity", 4m, "comment", null, "photo_file", null,
                "photo_file_small", null, "oil_rep1", "r1", "oil_rep2", null, "oil_rep3", null, "buble_", null));
            Assert.Equal(5, oil.tid);
            Assert.Equal("5W-30", oil.oil_viscosity);
            Assert.Equal(4m, oil.oil_capacity);
            // Null text columns of an oil row stay null rather than becoming empty strings.
            Assert.Null(oil.oil_type);

            // A whitespace-only oil_type counts as unset, just as the null oil_viscosity does.
            var search = new OilSearch { oil_manufacture = "MOBIL", oil_type = " " };
            Assert.True(search.is_oil_manufacture());
            Assert.False(search.is_oil_type());
            Assert.False(search.is_oil_viscosity());

            var property = new PartProperty(Row("cri_id", 8, "next_id", null, "name", "brake disc", "unit", "мм", "val", "280"));
            // The first letter of the name is capitalised: "brake disc" becomes "Brake disc". An
            // empty name stays empty.
            Assert.Equal("Brake disc", property.Name);
            Assert.Equal(8, property.Id);
            Assert.Null(property.NextId);
            Assert.Equal("", new PartProperty(Row("cri_id", 1, "next_id", 2, "name", "", "unit", null, "val", null)).Name);

            // The comparer ignores case, so "BRAKE DISC" is dropped as a duplicate and the first
            // instance is kept.
            var distinct = new[] { property, new PartProperty { Name = "BRAKE DISC" }, new PartProperty { Name = "Диаметр" } }.Distinct(new PartPropComparer());
            Assert.Equal(new[] { "Brake disc", "Диаметр" }, distinct.Select(p => p.Name));
            // Two properties with no name are never equal under this comparer.
            Assert.False(new PartPropComparer().Equals(new PartProperty(), new PartProperty()));
        }

        [Fact]
        public void SpecificationAndMetaRowsAreRead()
        {
            // The byte 1 in is_photo is read as true.
            var spec = new price_spec(Row("price_spec_id", 3, "art", "0986", "note", null, "category", "Фильтры", "id_man", 7,
                "man_name", "BOSCH", "parameter_name", null, "parameter_val", "10", "part_name", "Фильтр", "is_photo", (byte)1));
            Assert.Equal(3, spec.price_spec_id);
            // note stays null while a null parameter_name becomes an empty string.
            Assert.Null(spec.note);
            Assert.Equal("", spec.parameter_name);
            Assert.Equal("10", spec.parameter_val);
            Assert.True(spec.is_photo);
            Assert.Null(new price_spec(null).art);

            var meta = new MetaContent(Row("meta_id", 9, "uri", "/oil", "title", "Масла", "txt", null, "header", "H", "meta_keywords", null,
                "meta_description", "d", "algoritm", (byte)1));
            Assert.Equal(9, meta.meta_id);
            Assert.Equal("/oil", meta.uri);
            Assert.Null(meta.txt);
            Assert.Equal((byte)1, meta.algoritm);
            // The two choices are 0 Неактивен and 1 Активен. Neither is marked selected, even
            // though algoritm is 1.
            Assert.Equal(new[] { "0:Неактивен", "1:Активен" }, meta.Algoritms.Select(a => a.Value + ":" + a.Text));
            Assert.DoesNotContain(meta.Algoritms, a => a.Selected);

            // A default MetaContent breaks only the status rule.
            Assert.Equal("Статус-обязателен", Validate(new MetaContent()).Single().ErrorMessage);
        }

        [Fact]
        public void RepresentativesAreReadAndTheirPaymentsRecognised()
        {
            // The boolean chooses a full or short read. Only the full read fills address and work,
            // turning nulls into empty strings.
            Func<bool, RepresentManager> read = full => new RepresentManager(Row("tid", 1, "id_clients", 42, "fio", "Петров", "phone", null,
                "email", "p@a.ru", "isq", null, "skype", null, "comment", null, "address", "Тверь", "work", null), full);
            var manager = read(true);
            Assert.Equal(42, manager.id_clients);
            Assert.Equal("", manager.phone);
            Assert.Equal("Тверь", manager.address);
            Assert.Equal("", manager.work);
            // The short read leaves both address and work null.
            Assert.Null(read(false).address);
            Assert.Null(read(false).work);

            // The flags come from keywords in free text, in either Russian or Latin spelling.
            // "WebMoney" and "веб-мани" both set isWM, and "Пластиковые карты" sets isVisaMaster.
            var info = new RepresentInfo { PayType = "Яндекс.Деньги, QIWI, WebMoney" };
            Assert.Equal(new[] { true, false, false, true, false, true },
                new[] { info.isYandex(), info.isVisaMaster(), info.isAlfaClick(), info.isWM(), info.isTerminal(), info.isQIWI() });
            info.PayType = "Пластиковые карты, Альфа-Клик, терминалы, веб-мани";
            Assert.Equal(new[] { false, true, true, true, true, false },
                new[] { info.isYandex(), info.isVisaMaster(), info.isAlfaClick(), info.isWM(), info.isTerminal(), info.isQIWI() });
            // Whitespace alone matches no payment way.
            info.PayType = " ";
            Assert.False(info.isYandex() || info.isVisaMaster() || info.isAlfaClick() || info.isWM() || info.isTerminal() || info.isQIWI());
        }

        [Fact]
        public void RepresentativeDataIsJoinedWithBars()
        {
            // Fields are joined with '|', and an unset field still leaves its place: 5, Тверь and
            // 111 are followed by an empty last field. The remap string carries IsRemap, the two
            // addresses and the code, but not Template.
            Assert.Equal("5|Тверь|111|", new KlientRepresentData { id_clients_represent_data = 5, address = "Тверь", phone1 = "111" }.RepresentDataStringify());
            Assert.Equal("True|Москва|Тверь|K-9", new RemapUserData { IsRemap = true, FromAddress = "Москва", ToAddress = "Тверь", ToCode = "K-9", Template = "t" }.StringifyMe());
        }

        [Fact]
        public void BannersAreCommonWithoutPagesOrCities()
        {
            // Null page and city lists both mean common.
            var banner = new banner();
            Assert.True(banner.IsCommon);
            Assert.True(banner.IsCommonCity);

            banner.pages = new List<string> { "/cart" };
            // The city ids 0 and -1 alone still leave the banner common by city; adding 65 ends
            // that.
            banner.geos = new List<int> { 0, -1 };
            Assert.False(banner.IsCommon);
            Assert.True(banner.IsCommonCity);
            banner.geos.Add(65);
            Assert.False(banner.IsCommonCity);
            // An empty page list counts the same as no list.
            banner.pages.Clear();
            Assert.True(banner.IsCommon);
        }

        [Fact]
        public void DiscountLevelsTellWhetherTheyHaveARange()
        {
            // Paired by position: "Опт 0" and "Опт 9" have a range, "Опт 4" and "Опт 10" do not. A
            // lower-case "опт 1" or a null level gives null.
            Assert.Equal(new bool?[] { true, true, false, false, null, null },
                new[] { "Опт 0", "Опт 9", "Опт 4", "Опт 10", "опт 1", null }.Select(l => new DiscountSublientItem { DiscountLevel = l }.OtDo));
        }

        [Fact]
        public void CitiesSortMainOnesFirstAndAreUniqueById()
        {
            // Two cities share id 1, so Distinct keeps four. Their Order values are -1, 1, 2 and
            // 1100, which puts the main cities before the rest.
            var cities = new[] { new City(9, "Тверь"), new City(2, "Санкт-Петербург"), new City(0, "--==Город==--"), new City(1, "Москва"), new City(1, "Москва (дубль)") };
            Assert.Equal(new[] { -1, 1, 2, 1100 }, cities.Distinct(new CityComparer()).Select(c => c.Order).OrderBy(o => o));
            Assert.Equal(4, cities.Distinct(new CityComparer()).Count());
            // This comparer treats two nulls as unequal, unlike ManComparer below.
            Assert.False(new CityComparer().Equals(null, null));
        }

        [Fact]
        public void ManufacturersAreEqualByIdAlone()
        {
            var bosch = new ManInfo { ManID = 3, Article = "0986" };
            // Only ManID decides equality; a different Article is ignored.
            Assert.True(bosch.Equals(new ManInfo { ManID = 3, Article = "1111" }));
            Assert.False(bosch.Equals(new ManInfo { ManID = 4 }));
            Assert.False(bosch.Equals(null));

            var comparer = new ManComparer();
            // ManComparer treats two nulls as equal and a null against an object as unequal.
            Assert.True(comparer.Equals(null, null));
            Assert.False(comparer.Equals(bosch, null));
            Assert.Equal(2, new[] { bosch, new ManInfo { ManID = 3 }, new ManInfo { ManID = 5 } }.Distinct(comparer).Count());
        }

        [Fact]
        public void DiskSearchPagesAndFilters()
        {
            // With the default page size, 25 items fill 3 pages.
            var search = new SearchDisk { TotalCount = 25 };
            Assert.Equal(3, search.TotalPages);
            // A page size of 0 does not divide by zero; the page count then equals TotalCount, 25.
            search.PageSize = 0;
            Assert.Equal(25, search.TotalPages);
            Assert.False(search.IsNotNull());
            // disk_type defaults to "legk" when not set.
            Assert.Equal("legk", search.disk_type);

            // Setting the fifth constructor argument alone is enough for IsNotNull.
            Assert.True(new SearchDisk(null, null, null, null, 5, null, null).IsNotNull());
            Assert.True(new SearchDisk { Man = "OZ" }.IsNotNull());
            // A whitespace-only Man does not count, and setting name alone does not make the
            // search non-empty.
            Assert.False(new SearchDisk { Man = " ", name = "R16" }.IsNotNull());
        }

        [Fact]
        public void DiskAndTyreSearchAsksForTheFieldOfItsStep()
        {
            // Joins the member names of all failures, so an empty string means the search is
            // valid.
            Func<DiskShinSearch, string> error = s => string.Join(",", Validate(s).Select(r => r.MemberNames.Single()));
            // Each step requires the field of that step once the earlier ones are set. Without a
            // Brand, the ShowYears step reports nothing at all.
            Assert.Equal("Brand", error(new DiskShinSearch { ShowWhat = ShowBtn.ShowModels }));
            Assert.Equal("ModelName", error(new DiskShinSearch { ShowWhat = ShowBtn.ShowYears, Brand = "BMW" }));
            Assert.Equal("", error(new DiskShinSearch { ShowWhat = ShowBtn.ShowYears }));
            Assert.Equal("Year", error(new DiskShinSearch { ShowWhat = ShowBtn.ShowModifications, Brand = "BMW", ModelName = "X5" }));
            Assert.Equal("Modification", error(new DiskShinSearch { ShowWhat = ShowBtn.ShowResult, Brand = "BMW", ModelName = "X5", Year = "2010" }));
            Assert.Equal("", error(new DiskShinSearch { ShowWhat = ShowBtn.ShowResult, Brand = "BMW", ModelName = "X5", Year = "2010", Modification = "3.0" }));
        }

        [Fact]
        public void FilesAndSqlOnlyRowsHandleTheirEmptyCases()
        {
            // Only the part after the last dot is kept, with the dot: "act.2020.pdf" gives ".pdf".
            // A null FileName gives an empty string.
            Assert.Equal(".pdf", new FileItem { FileName = "act.2020.pdf" }.GetExtension());
            Assert.Equal("", new FileItem().GetExtension());

            Assert.Null(new ArtInfo(null).art);
            // A null reader leaves every field null. Validation then reports the four required
            // fields in declaration order.
            var discount = new discount_system(null);
            Assert.Null(discount.discount_system_name);
            Assert.Null(discount.priority);
            Assert.Equal(new[] { "Название-обязательное поле", "Ссылка-обязательное поле", "Сайт-обязательное поле", "Скидка-обязательное поле" },
                Validate(discount).Select(r => r.ErrorMessage));
        }
    }
}
