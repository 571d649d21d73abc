using System;
using System.Globalization;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// The outcome of a biometric comparison as text.
    /// </summary>
    public class BooleanToStringConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool match && match ? "Compatível" : "Não compatível";
        }
    }
}
