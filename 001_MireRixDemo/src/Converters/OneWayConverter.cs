using System;
using System.Globalization;
using Xamarin.Forms;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// Base of the converters that only show a value: when a two-way property is bound through one,
    /// converting back leaves the source as it is.
    /// </summary>
    public abstract class OneWayConverter : IValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
