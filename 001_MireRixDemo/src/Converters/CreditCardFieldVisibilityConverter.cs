using System;
using System.Globalization;
using MireRix.Demo.Enums;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// True when the selected card field is the one named by ConverterParameter.
    /// </summary>
    public class CreditCardFieldVisibilityConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is CreditCardFieldEnum field && field.ToString() == parameter?.ToString();
        }
    }
}
