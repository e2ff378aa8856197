/*
 * Checks how each fluid item computes its SortOrder from its brand and package volume, with
 * decimal volumes written with commas. It also checks how semicolon-separated properties are split
 * into trimmed lists, and that an unset property gives null rather than an empty list.
 */
using System.Linq;
using Renrilix.Models.Engine;
using Xunit;

namespace Renrilix.Models.Tests
{
    public class FluidTests
    {
        [Fact]
        public void FluidsRankMainBrandsAndVolumesFirst()
        {
            // SHELL at 3,78 ranks 1 and at 10 ranks 2. NONAME at 5 ranks 3, and SHELL with no
            // volume ranks 4. NONAME at 10 and an item with no brand both fall to 100.
            var ranks = new[]
            {
                new AntifrizItem { man_name = "SHELL", value_179 = "3,78" },
                new AntifrizItem { man_name = "SHELL", value_179 = "10" },
                new AntifrizItem { man_name = "NONAME", value_179 = "5" },
                new AntifrizItem { man_name = "SHELL" },
                new AntifrizItem { man_name = "NONAME", value_179 = "10" },
                new AntifrizItem { value_179 = "5" }
            }.Select(i => i.SortOrder);
            Assert.Equal(new[] { 1, 2, 3, 4, 100, 100 }, ranks);
        }

        [Fact]
        public void EachFluidRanksByItsOwnLists()
        {
            // Each fluid type checks its own brands and volumes. For hydraulic fluid, SWAG at 0,5
            // is 1 and at 0,95 is 2, and FEBI with no volume gets the fallback 4.
            Assert.Equal(1, new GidroItem { man_name = "SWAG", value_179 = "0,5" }.SortOrder);
            Assert.Equal(2, new GidroItem { man_name = "SWAG", value_179 = "0,95" }.SortOrder);
            Assert.Equal(4, new GidroItem { man_name = "FEBI" }.SortOrder);

            Assert.Equal(1, new OmyvatelItem { man_name = "LAVR", value_179 = "5,25" }.SortOrder);
            Assert.Equal(3, new OmyvatelItem { man_name = "CASTROL", value_179 = "1,9" }.SortOrder);

            // One-item oils read their volume from value_103 instead of value_179.
            Assert.Equal(1, new OneItem { man_name = "MOBIL", value_103 = "0,946" }.SortOrder);
            Assert.Equal(2, new OneItem { man_name = "MOBIL", value_103 = "4,0" }.SortOrder);
            Assert.Equal(4, new OneItem { man_name = "ZIC" }.SortOrder);
        }

        [Fact]
        public void BrakeFluidRanksOnlyAMainBrandWithAVolume()
        {
            // Brake fluid has no fallback rank of 4. A main brand without a volume, an unlisted
            // brand or a missing brand all give 100.
            Assert.Equal(1, new TormoznayaItem { man_name = "ATE", value_179 = "0,5" }.SortOrder);
            Assert.Equal(100, new TormoznayaItem { man_name = "ATE" }.SortOrder);
            Assert.Equal(100, new TormoznayaItem { man_name = "NONAME", value_179 = "1" }.SortOrder);
            Assert.Equal(100, new TormoznayaItem { value_179 = "1" }.SortOrder);
        }

        [Fact]
        public void SemicolonListsAreSplitAndTrimmed()
        {
            // Parts are trimmed, and a trailing semicolon leaves an empty last entry, as "API SN;"
            // shows.
            var oil = new OneItem { value_108 = "Легковые; Грузовые", value_2 = "API SN;" };
            Assert.Equal(new[] { "Легковые", "Грузовые" }, oil.AvtoTypes);
            Assert.Equal(new[] { "API SN", "" }, oil.Sources);
            // An unset property gives null, not an empty array.
            Assert.Null(new OneItem().AvtoTypes);
            Assert.Null(new OneItem().Sources);

            Assert.Equal(new[] { "ATF", "Dexron III" }, new GidroItem { value_106 = "ATF ;Dexron III" }.AtfTypes);
            Assert.Null(new GidroItem().AtfTypes);

            // A value with no semicolon gives a one-item list.
            var brake = new TormoznayaItem { value_184 = "SAE J1703", value_185 = "FMVSS 116 DOT 4; FMVSS 116 DOT 5.1" };
            Assert.Equal(new[] { "SAE J1703" }, brake.SaeTypes);
            Assert.Equal(new[] { "FMVSS 116 DOT 4", "FMVSS 116 DOT 5.1" }, brake.FmsTypes);
            Assert.Null(new TormoznayaItem().FmsTypes);
        }
    }
}
