/*
 * Maps a check flag to a background brush: true gives deep sky blue, while false, null or any
 * non-bool value gives white.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ZENNOBEX.Converter
{
    public sealed class CheckBackground : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var isSelect = false;
            if (value is bool)
            {
                isSelect = (bool) value;
            }
            if (isSelect)
            {
                return Brushes.DeepSkyBlue;
            }
            return Brushes.White;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is a reference comparison on object: only the White brush instance converts
            // back to false, and DeepSkyBlue or anything else, including null, gives true.
            if (value == Brushes.White)
            {
                return false;
            }
            return true;
        }
    }
}
