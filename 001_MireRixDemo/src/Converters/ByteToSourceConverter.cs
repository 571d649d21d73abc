using System;
using System.Globalization;
using System.IO;
using Xamarin.Forms;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// Shows a picture held as bytes; no bytes, no picture.
    /// </summary>
    public class ByteToSourceConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is byte[] bytes ? ImageSource.FromStream(() => new MemoryStream(bytes)) : null;
        }
    }
}
