/*
 * One-way converter that shows a Color as # followed by two uppercase hex digits each for red,
 * green and blue, dropping alpha. For example, R 255, G 128, B 0 gives "#FF8000".
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace QuateTia.Screenpresso
{
    [ValueConversion(typeof(Color), typeof(string))]
    public class ColorToHexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color color = (Color)value;
            return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
