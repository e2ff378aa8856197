/*
 * Checks three part helpers. One maps group names to numeric codes. One turns brand names into URL
 * segments and back. The third covers the state and presence flags of promo-code results.
 */
using System.Collections.Generic;
using Renrilix.Models.Avtosoft;
using Renrilix.Models.Part;
using Renrilix.Models.Privedi;
using Xunit;

namespace Renrilix.Models.Tests
{
    public class PartHelperTests
    {
        [Fact]
        public void GroupNamesMapToTheirCodes()
        {
            var customizer = new Customizer();
            // Russian, English and combined "name / English" forms map to codes; "Салон" in either
            // form, a blank and null all give 1.
            Assert.Equal(74, customizer.UzelNameToInt("Двигатель"));
            Assert.Equal(128, customizer.UzelNameToInt("TRANSMISSION"));
            Assert.Equal(278, customizer.UzelNameToInt("Ходовая часть / Chassis"));
            Assert.Equal(1, customizer.UzelNameToInt("Салон"));
            Assert.Equal(1, customizer.UzelNameToInt("Салон / Interior"));
            Assert.Equal(1, customizer.UzelNameToInt(" "));
            Assert.Equal(1, customizer.UzelNameToInt(null));
        }

        [Fact]
        public void BrandNamesMakeUrlSegmentsAndComeBack()
        {
            // Special characters become letters between hyphens, and both "+" and "!" become
            // "-a-", so the reverse gives "+" for each and the round trip loses the "!".
            Assert.Equal("A-b-B-p-Co-t--a-1-a-", "A&B Co.+1!".CorrectBrandName());
            Assert.Equal("A&B Co.+1+", "A&B Co.+1!".CorrectBrandName().OriginalBrandName());
            // A slash becomes a plain hyphen, so reversing turns every hyphen into a slash, even
            // one that was a hyphen in the input.
            Assert.Equal("LUCAS-TRW", "LUCAS/TRW".CorrectBrandName());
            Assert.Equal("LUCAS/TRW", "LUCAS/TRW".CorrectBrandName().OriginalBrandName());
            Assert.Equal("MANN/FILTER", "MANN-FILTER".CorrectBrandName().OriginalBrandName());
            Assert.Null(((string)null).CorrectBrandName());
            Assert.Null(((string)null).OriginalBrandName());
        }

        [Fact]
        public void PromoCodesReportTheirStateAndWhetherThereAreAny()
        {
            // StateResult is Ok only while Message is null; even an empty message makes it Error.
            Assert.Equal(Result.Ok, new PromoCodesData().StateResult);
            Assert.Equal(Result.Error, new PromoCodesData { Message = "" }.StateResult);

            // ExistsCodes is false for a null or empty list and true once the list has an element.
            Assert.False(new PromoCodesData().ExistsCodes);
            Assert.False(new PromoCodesData { Elements = new List<PromoCodeElement>() }.ExistsCodes);
            Assert.True(new PromoCodesData { Elements = new List<PromoCodeElement> { new PromoCodeElement() } }.ExistsCodes);
        }
    }
}
