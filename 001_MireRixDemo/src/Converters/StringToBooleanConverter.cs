using System;
using System.Globalization;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// True when there is any text (blanks count, so the form's own check can judge them); ConverterParameter
    /// true inverts it.
    /// </summary>
    public class StringToBooleanConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var hasText = !string.IsNullOrEmpty(value as string);
            return NullToBooleanConverter.Invert(parameter) ? !hasText : hasText;
        }
    }
}
