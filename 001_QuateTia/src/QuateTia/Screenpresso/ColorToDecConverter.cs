/*
 * One-way converter that shows a Color's red, green and blue bytes in decimal, joined by comma and
 * space, and ignores alpha. For example, R 255, G 128, B 0 gives "255, 128, 0".
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace QuateTia.Screenpresso
{
    [ValueConversion(typeof(Color), typeof(string))]
    public class ColorToDecConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color color = (Color)value;
            return $"{color.R}, {color.G}, {color.B}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
