using folgekostenrechner.modules;
using Xunit;

namespace folgekostenrechner.Tests
{
    // ChartMethods.createchartseries cannot run here: Mono's DataVisualization throws
    // NotImplementedException from Series.Points.AddXY. Only the chart cells' number reading is
    // tested.
    public class AnalysisTests
    {
        [Theory]
        [InlineData("1.234,5", 1234.5)]
        [InlineData("-12,25", -12.25)]
        [InlineData("", 0)]
        [InlineData(null, 0)]
        [InlineData("12 ha", 0)]
        public void chart_cells_are_read_as_german_numbers(string cell, double expected)
        {
            Assert.Equal(expected, ChartMethods.ToDouble(cell));
        }
    }
}
