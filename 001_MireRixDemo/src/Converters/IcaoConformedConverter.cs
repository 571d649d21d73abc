using System;
using System.Globalization;
using Xamarin.Forms;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// A check for a passed requirement or action, a cross for a failed one, nothing while undecided.
    /// </summary>
    public class IcaoConformedConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is bool conformed))
                return null;
            return ImageSource.FromFile(conformed ? "icon_check3" : "icon_times");
        }
    }
}
