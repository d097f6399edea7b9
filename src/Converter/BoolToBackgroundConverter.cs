/*
 * WPF binding converter from a selection flag to a background: true gives light blue, while false,
 * null or any non-bool gives deep sky blue.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ZENNOBEX.Converter
{
    public sealed class BoolToBackgroundConverter : IValueConverter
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
                return Brushes.LightBlue;
            }
            return Brushes.DeepSkyBlue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Because value is typed object, this is a reference comparison: only the DeepSkyBlue
            // brush instance converts back to false, and LightBlue, null or any other brush gives
            // true.
            if (value == Brushes.DeepSkyBlue)
            {
                return false;
            }
            return true;
        }
    }
}
