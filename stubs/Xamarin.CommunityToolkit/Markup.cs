// Stand-in for Xamarin.CommunityToolkit.Markup: the fluent Bind and TapGesture helpers that the app's
// code-built views use, and the GridRowsColumns class that the app imports.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Markup
{
    public static class BindableObjectExtensions
    {
        /// <summary>Binds <paramref name="property"/> to <paramref name="path"/> of the BindingContext through <paramref name="convert"/>.</summary>
        public static TBindable Bind<TBindable, TSource, TDest>(this TBindable bindable, BindableProperty property, string path, Func<TSource, TDest> convert)
            where TBindable : BindableObject
        {
            bindable.SetBinding(property, new Binding(path, converter: new FuncConverter<TSource, TDest>(convert)));
            return bindable;
        }

        class FuncConverter<TSource, TDest> : IValueConverter
        {
            readonly Func<TSource, TDest> convert;

            public FuncConverter(Func<TSource, TDest> convert) => this.convert = convert;

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => convert(value is TSource source ? source : default);

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        }
    }

    public static class ViewGesturesExtensions
    {
        public static TView TapGesture<TView>(this TView view, Action<TapGestureRecognizer> init)
            where TView : View
        {
            var tap = new TapGestureRecognizer();
            init(tap);
            view.GestureRecognizers.Add(tap);
            return view;
        }
    }

    public static class GridRowsColumns
    {
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    /// <summary>Marks the namespace that the app imports; nothing in it is called.</summary>
    static class NamespaceMarker
    {
    }
}
