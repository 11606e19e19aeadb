/*
 * Binding converter that scales a font size to 70 percent, e.g. 20 becomes 14; the value must be a
 * boxed double, and ConvertBack returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace folgekostenrechner.modules.analyse
{
    public class diagrammsubtitlefontsizeconverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            double val = (double)value;
            val *= 0.7;

            return val;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
