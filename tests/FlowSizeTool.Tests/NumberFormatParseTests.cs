/*
 * Checks how NumberFormatParse turns text into numbers and numbers into text, with the rounding
 * chosen by NumberRoundingType. Parsing is checked for clamping into a min and max, for text that
 * is not a number, for percent text and for money rounding. Formatting is checked for each type's
 * rounding and separators. The last test hooks the static GetRoundingDigitsEvent, so it must
 * unhook in a finally block or later tests would see its digit counts.
 */
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class NumberFormatParseTests
    {
        [Fact]
        public void ParsedNumbersAreClampedIntoTheirRange()
        {
            // Out-of-range input is clamped, not rejected: 150 becomes the maximum 100 and -5
            // becomes the minimum 0.
            Assert.Equal(100, NumberFormatParse.ParseNumeric("150", 0.0, 100.0, NumberRoundingType.Flow));
            Assert.Equal(0, NumberFormatParse.ParseNumeric("-5", 0.0, 100.0, NumberRoundingType.Flow));
            Assert.Equal(42.5, NumberFormatParse.ParseNumeric("42.5", 0.0, 100.0, NumberRoundingType.Flow));
        }

        [Fact]
        public void TextThatIsNoNumberGivesTheInRangeValueNearestZero()
        {
            // With a range of 10 to 100, zero is below it, so the lower bound 10 is the nearest
            // in-range value; with -100 to -10 it is the upper bound -10.
            Assert.Equal(10, NumberFormatParse.ParseNumeric("abc", 10.0, 100.0, NumberRoundingType.Flow));
            Assert.Equal(-10, NumberFormatParse.ParseNumeric("abc", -100.0, -10.0, NumberRoundingType.Flow));
            Assert.Equal(0, NumberFormatParse.ParseNumeric("abc", -1.0, 1.0, NumberRoundingType.Flow));
        }

        [Fact]
        public void PercentTextIsAFractionAndMoneyRoundsHalfAwayFromZero()
        {
            // Percentage text is read as whole percent and divided by 100, so "15" and "15%" both
            // give 0.15.
            Assert.Equal(0.15, NumberFormatParse.ParseNumeric("15", 0.0, 1.0, NumberRoundingType.Percentage));
            // As the Discount box shows a percentage, with its sign.
            Assert.Equal(0.15, NumberFormatParse.ParseNumeric("15%", 0.0, 1.0, NumberRoundingType.Percentage));
            // This overload takes no range.
            Assert.Equal(2.35, NumberFormatParse.ParseNumeric("2.345", NumberRoundingType.Money));
        }

        [Fact]
        public void FormattingRoundsByType()
        {
            Assert.Equal(string.Empty, NumberFormatParse.FormatNumeric(null, NumberRoundingType.Length));
            Assert.Equal("12.5%", NumberFormatParse.FormatNumeric(0.125, NumberRoundingType.Percentage));
            Assert.Equal("1,234.50", NumberFormatParse.FormatNumeric(1234.5m, NumberRoundingType.Money));
            // Integer drops the fraction and does not round, so 2.7 gives "2".
            Assert.Equal("2", NumberFormatParse.FormatNumeric(2.7, NumberRoundingType.Integer));
            // Length uses no thousands separator, unlike Money, and keeps two decimals here.
            Assert.Equal("1234.57", NumberFormatParse.FormatNumeric(1234.56789, NumberRoundingType.Length));
        }

        [Fact]
        public void HostDecidesTheSignificantDigitsOfEachType()
        {
            // The handler gives Length 3 significant digits and every other type 6: 1234.56789 at
            // 3 digits is "1230", and at 6 digits it is "1234.57".
            NumberFormatParse.GetRoundingDigitsDelegate digits = nrt => nrt == NumberRoundingType.Length ? 3 : 6;
            NumberFormatParse.GetRoundingDigitsEvent += digits;
            try
            {
                Assert.Equal("1230", NumberFormatParse.FormatNumeric(1234.56789, NumberRoundingType.Length));
                Assert.Equal("1234.57", NumberFormatParse.FormatNumeric(1234.56789, NumberRoundingType.Pressure));
            }
            finally
            {
                NumberFormatParse.GetRoundingDigitsEvent -= digits;
            }
        }
    }
}
