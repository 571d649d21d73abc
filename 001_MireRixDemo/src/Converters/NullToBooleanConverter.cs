using System;
using System.Globalization;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// True when the value is set (an empty string counts as not set); ConverterParameter true inverts it.
    /// </summary>
    public class NullToBooleanConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var isSet = value != null && !(value is string text && text.Length == 0);
            return Invert(parameter) ? !isSet : isSet;
        }

        internal static bool Invert(object parameter) => bool.TryParse(parameter?.ToString(), out var invert) && invert;
    }
}
