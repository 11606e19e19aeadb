/*
 * Checks CommonMethods' conversion between German number text and doubles under the de-DE culture.
 * It covers parsing with dot grouping and comma decimals, cutting off a unit, and two display
 * formats: one with at most two decimals and one with exactly three. Negative values show a minus
 * sign followed by a space, and the last test requires displayed text to read back as the rounded
 * value.
 */
using System.Globalization;
using System.Threading;
using folgekostenrechner.modules;
using Xunit;

namespace folgekostenrechner.Tests
{
    public class CommonMethodsTests
    {
        private readonly CommonMethods met = new CommonMethods();

        /// <summary>
        /// xUnit creates a new instance for each test, so the culture is set again before every
        /// test method.
        /// </summary>
        public CommonMethodsTests()
        {
            // The program shows numbers as a German Windows does.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        /// <summary>
        /// An euro sign after the number is tolerated, while another unit such as "ha" makes the
        /// whole text read as 0, the same result as empty text.
        /// </summary>
        [Theory]
        [InlineData("1.234,5", 1234.5)]
        [InlineData("- 12,25", -12.25)]
        [InlineData("1.000 €", 1000)]
        [InlineData("", 0)]
        [InlineData("12 ha", 0)]
        public void ToDouble_reads_german_number_text(string text, double expected)
        {
            Assert.Equal(expected, met.ToDouble(text));
        }

        [Fact]
        public void loseunit_keeps_the_number_before_the_unit()
        {
            Assert.Equal("1.234,5", CommonMethods.loseunit("1.234,5 ha"));
        }

        /// <summary>
        /// The expected texts round to at most two decimals, drop trailing zeros and group
        /// thousands with dots, so 0.996 becomes "1" with no comma.
        /// </summary>
        [Theory]
        [InlineData(0, "0")]
        [InlineData(1234567, "1.234.567")]
        [InlineData(-1234.567, "- 1.234,57")]
        [InlineData(0.5, "0,5")]
        [InlineData(-0.25, "- 0,25")]
        [InlineData(0.996, "1")]
        public void datenaufbereitung_double_formats_for_display(double value, string expected)
        {
            Assert.Equal(expected, met.datenaufbereitung_double(value));
        }

        [Theory]
        [InlineData(0, "0,000")]
        [InlineData(12.5, "12,500")]
        [InlineData(-0.5, "- 0,500")]
        [InlineData(0.9996, "1,000")]
        public void fixed_decimals_always_show_three_places(double value, string expected)
        {
            Assert.Equal(expected, met.datenaufbereitung_double_permanentenachkommastellen(value));
        }

        [Fact]
        public void display_format_reads_back_to_the_same_value()
        {
            Assert.Equal(-1234.57, met.ToDouble(met.datenaufbereitung_double(-1234.567)));
        }
    }
}
