/*
 * Builds the row template for a list of matches: a 40x40 rounded face thumbnail next to a stacked
 * CustomID and Score. The image converter is looked up by key, first in the page's resources and
 * then in the application's.
 */
using Xamarin.Forms;

namespace MireRix.Demo.Views.Multibiometrics;

public partial class MultibiometricsProfile : ContentPage
{
    private DataTemplate CreateMatchTemplate()
    {
        // The factory runs once for each item, so every row gets its own controls, bound to that
        // item's context.
        return new DataTemplate(() =>
        {
            var face = new Image
            {
                Aspect = Aspect.AspectFill
            };
            // If FindConverter returns null, the binding has no converter and passes the Face
            // value through unchanged.
            face.SetBinding(Image.SourceProperty, new Binding("Face", converter: FindConverter("ByteToSourceConverter")));

            // With zero padding, the AspectFill image fills the 40x40 frame and is cropped to it.
            var faceFrame = new Frame
            {
                WidthRequest = 40,
                HeightRequest = 40,
                CornerRadius = 6,
                Padding = new Thickness(0),
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Content = face
            };

            var customId = new Label
            {
                FontFamily = "pn-semibold"
            };
            customId.SetBinding(Label.TextProperty, "CustomID");

            var score = new Label
            {
                Opacity = 0.8,
                FontSize = 14
            };
            score.SetBinding(Label.TextProperty, "Score");

            var details = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Spacing = 3
            };
            details.Children.Add(customId);
            details.Children.Add(score);

            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 16,
                Margin = new Thickness(0, 0, 0, 20),
                Padding = new Thickness(30, 0)
            };
            row.Children.Add(faceFrame);
            row.Children.Add(details);

            return row;
        });
    }

    private IValueConverter FindConverter(string key)
    {
        // Page resources win; a found value that isn't an IValueConverter returns null without
        // checking the application.
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value as IValueConverter;

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value as IValueConverter;

        // Neither dictionary holds the key.
        return null;
    }
}
