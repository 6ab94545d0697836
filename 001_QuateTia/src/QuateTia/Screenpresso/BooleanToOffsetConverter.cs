/*
 * One-way converter that maps true to -4 and false to 0. A null or non-bool value fails the cast,
 * and converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace QuateTia.Screenpresso
{
    [ValueConversion(typeof(bool), typeof(int))]
    public class BooleanToOffsetConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value ? -4 : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
