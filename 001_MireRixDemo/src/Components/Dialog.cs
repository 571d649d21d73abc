using Xamarin.Forms;

namespace MireRix.Demo.Components
{
    /// <summary>
    /// A modal panel over the page: its content shows while IsOpened is true.
    /// </summary>
    public class Dialog : ContentView
    {
        public static readonly BindableProperty IsOpenedProperty = BindableProperty.Create(nameof(IsOpened), typeof(bool), typeof(Dialog), false,
            propertyChanged: (bindable, oldValue, newValue) => (bindable as Dialog).IsVisible = (bool)newValue);

        public bool IsOpened
        {
            get => (bool)GetValue(IsOpenedProperty);
            set => SetValue(IsOpenedProperty, value);
        }

        public Dialog()
        {
            IsVisible = false;
        }
    }
}
