using System;
using System.Globalization;
using Xamarin.Forms;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// Green for a conforming requirement, red for one that fails.
    /// </summary>
    public class BoolToColorConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool conformed && conformed ? Color.FromHex("#4CAF50") : Color.FromHex("#E53935");
        }
    }
}
