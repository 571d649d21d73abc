using System;
using System.Globalization;
using MireRix.Demo.Resources;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// The credit card page's heading: what to do before a card is read, what was read after.
    /// </summary>
    public class CreditCardTitleConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool readed && readed ? AppStrings.CreditCardData : AppStrings.CreditCardScan;
        }
    }
}
