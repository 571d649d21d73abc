/*
 * Supplies a styled Button whose enabled state comes from two bindable flags, Disabled and
 * IsLoading. A change to either flag runs UpdateEnabled, which recomputes IsEnabled and Opacity
 * from both, so clearing one flag does not re-enable the button while the other is still set.
 * Colours are taken from the PrimaryColor dynamic resource, so they follow that resource if it
 * changes at run time.
 */
using Xamarin.Forms;

namespace MireRix.Demo.Components
{
    /// <summary>
    /// The app's main button: filled in the primary colour, or outlined when Type is "Hollow". While
    /// Disabled or IsLoading it is disabled, so neither Clicked nor Command runs.
    /// </summary>
    public class PrimaryButton : Button
    {
        public static readonly BindableProperty DisabledProperty = BindableProperty.Create(nameof(Disabled), typeof(bool), typeof(PrimaryButton), false,
            propertyChanged: (bindable, oldValue, newValue) => (bindable as PrimaryButton).UpdateEnabled());

        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(PrimaryButton), false,
            propertyChanged: (bindable, oldValue, newValue) => (bindable as PrimaryButton).UpdateEnabled());

        public bool Disabled
        {
            get => (bool)GetValue(DisabledProperty);
            set => SetValue(DisabledProperty, value);
        }

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        private string type;
        public string Type
        {
            get => type;
            set
            {
                type = value;
                // Only the exact, case-sensitive string "Hollow" changes the look; any other value
                // is just stored.
                if (value == "Hollow")
                {
                    BackgroundColor = Color.Transparent;
                    BorderWidth = 1;
                    SetDynamicResource(BorderColorProperty, "PrimaryColor");
                    SetDynamicResource(TextColorProperty, "PrimaryColor");
                }
            }
        }

        public PrimaryButton()
        {
            CornerRadius = 6;
            TextColor = Color.White;
            SetDynamicResource(BackgroundColorProperty, "PrimaryColor");
        }

        private void UpdateEnabled()
        {
            // Both flags must be false. For example, Disabled false with IsLoading true still
            // gives IsEnabled false and opacity 0.6.
            IsEnabled = !Disabled && !IsLoading;
            Opacity = IsEnabled ? 1 : 0.6;
        }
    }
}
