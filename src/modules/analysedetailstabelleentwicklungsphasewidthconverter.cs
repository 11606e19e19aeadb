using System;
using System.Globalization;
using System.Windows.Data;

namespace folgekostenrechner.modules
{
    public class analysedetailstabelleentwicklungsphasewidthconverter : IValueConverter
    {
        // Breite einer Jahresspalte in den Detailtabellen
        private const double spaltenbreite = 80;

        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // The parameter is the number of year columns as a string; the width is that many
            // columns.
            return Double.Parse((string)parameter, CultureInfo.InvariantCulture) * spaltenbreite;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
