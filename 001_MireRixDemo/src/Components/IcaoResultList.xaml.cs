/*
 * Shows a collection of IcaoResult items in a Xamarin.Forms view. Its bindable Source property
 * hands each new collection to the ResultList control from the XAML through a change callback.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MireRix.Demo.Models;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IcaoResultList : ContentView
    {
        public IcaoResultList()
        {
            // Builds the XAML tree, including ResultList, which the change callback writes to.
            InitializeComponent();
        }

        public ObservableCollection<IcaoResult> Source
        {
            get { return (ObservableCollection<IcaoResult>)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Binds one way by default, so changes flow from the binding context into this view.
        /// </summary>
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(
            propertyName: "Source",
            returnType: typeof(ObservableCollection<IcaoResult>),
            declaringType: typeof(IcaoResultList),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay, propertyChanged: OnPropertyChanged
        );

        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null or non-matching value is ignored, so the previous items stay displayed.
            if(newValue is ObservableCollection<IcaoResult> source)
            {
                (bindable as IcaoResultList).ResultList.ItemsSource = source;
            }
        }

    }
}
