/*
 * Picks a header background brush from a pipe-separated status string for one-way bindings. The
 * first segment is a status code and the optional second is a user name. Codes C and K give the
 * strongest highlight when that user matches App.Controller.UserName, ignoring case.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using Brushes = System.Windows.Media.Brushes;

namespace ZENNOBEX.Converter
{
    public sealed class CallOutHeaderStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            Brush brush;
            // A null value throws here. A value without a pipe yields one segment, and segments
            // after the second are never read.
            var arr = value.ToString().Split('|');
            // Upper-casing lets lower-case codes match, so "c|x" takes the C branch.
            switch (arr[0].ToString().ToUpper())
            {
                case "C":
                    if (arr.Length > 1)
                    {
                        // Example: "C|bob" with UserName "Bob" compares BOB to BOB and gives
                        // DeepSkyBlue. "C|ann" gives LightSkyBlue, and "C|" has an empty second
                        // segment and gives LightGray.
                        if (arr[1].ToUpper() == App.Controller.UserName.ToUpper())
                        {
                            brush = Brushes.DeepSkyBlue;
                        }
                        else
                        {
                            brush = string.IsNullOrEmpty(arr[1]) ? Brushes.LightGray : Brushes.LightSkyBlue;
                        }
                    }
                    else
                    {
                       brush = Brushes.LightGray;
                    }
                    break;
                case "Q":
                    brush = Brushes.LightGray;
                    break;
                case "N":
                    brush = Brushes.Blue;
                    break;
                case "K":
                    if (arr.Length > 1)
                    {
                        if (arr[1].ToUpper() == App.Controller.UserName.ToUpper())
                        {
                            brush = Brushes.DeepSkyBlue;
                        }
                        else
                        {
                            brush = string.IsNullOrEmpty(arr[1]) ? Brushes.LightGray : Brushes.LightSkyBlue;
                        }
                    }
                    else
                    {
                        // Unlike C, a bare K with no user segment still gets DeepSkyBlue.
                        brush = Brushes.DeepSkyBlue;
                    }
                    break;
                case "E":
                    brush = Brushes.Red;
                    break;
                case "T":
                    brush = Brushes.Red;
                    break;
                case "Y":
                    brush = Brushes.SkyBlue;
                    break;
                // Unknown codes fall back to LightGray, and so does an empty string, since it
                // splits into one empty segment.
                default:
                    brush = Brushes.LightGray;
                    break;
            }
            return brush;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            // There is no conversion from a brush back to a status, so bindings must be one-way.
            throw new NotSupportedException();
        }
    }
}
