/*
 * A text field whose placeholder label floats above the entry on focus and returns only when the
 * field is empty on unfocus. Value is the bound text, kept in step with EntryControl, and focus
 * events drive the placeholder and border animations using colours read once in the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Input : ContentView
    {
        private readonly Color _primaryColor;
        private readonly Color _placeholderColor;
        private readonly Color _borderColor;

        /// <summary>
        /// Two-way binding lets edits flow back to the source; the change callback copies each new
        /// value into the inner entry.
        /// </summary>
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(
                nameof(Value),
                typeof(string),
                typeof(Input),
                string.Empty,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    (bindable as Input).EntryControl.Text = newValue as string;
                }
            );

        public string Value
        {
            get => (string)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public Input()
        {
            // These resources are read before InitializeComponent, so they must exist in the
            // application resources when the control is built.
            _primaryColor = (Color)(Application.Current.Resources["PrimaryColor"]);
            _placeholderColor = (Color)(Application.Current.Resources["Gray3"]);
            _borderColor = (Color)(Application.Current.Resources["Border2"]);

            InitializeComponent();

            // Binding to itself lets the XAML bind directly to this control's own properties.
            BindingContext = this;
        }

        private void BorderlessEntry_Focused(object sender, FocusEventArgs e)
        {
            // Scaling shrinks the label about its centre, so it is shifted left by half the lost
            // width to keep its left edge in place; for a width of 100 that is (100 - 70) / 2 =
            // 15, giving -15.
            Placeholder.TranslateTo((Placeholder.Width - Placeholder.Width * 0.7) / 2 * -1, -25, 250);
            Placeholder.ScaleTo(0.7, 250);

            Placeholder.ColorTo(_placeholderColor, _primaryColor, el => Placeholder.TextColor = el, 300);
            Border.ColorTo(_borderColor, _primaryColor, el => Border.BorderColor = el, 300);
        }

        private void BorderlessEntry_Unfocused(object sender, FocusEventArgs e)
        {
            // An empty field lets the placeholder drop back into the entry; with text present it
            // stays raised so it does not overlap the text.
            if (Value.Length == 0)
            {
                Placeholder.TranslateTo(0, 0, 250);
                Placeholder.ScaleTo(1, 250);
            }

            Placeholder.ColorTo(_primaryColor, _placeholderColor, el => Placeholder.TextColor = el, 300);
            Border.ColorTo(_primaryColor, _borderColor, el => Border.BorderColor = el, 300);
        }
    }
}
