// Stand-in for Xamarin.Forms.PancakeView: a ContentView that holds its corner radius, shadow and
// background gradient; there is no renderer to draw them.
using System.Collections.ObjectModel;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms.PancakeView
{
    public class PancakeView : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(PancakeView), default(CornerRadius));

        /// <summary>
        /// In this stub the property holds a ShadowMarkup, which supplies itself as the value. In
        /// PancakeView the Shadow property is a DropShadow, and ShadowMarkup is only the markup
        /// extension that produces one.
        /// </summary>
        public static readonly BindableProperty ShadowProperty =
            BindableProperty.Create(nameof(Shadow), typeof(ShadowMarkup), typeof(PancakeView));

        public static readonly BindableProperty BackgroundGradientStartPointProperty =
            BindableProperty.Create(nameof(BackgroundGradientStartPoint), typeof(Point), typeof(PancakeView), default(Point));

        public static readonly BindableProperty BackgroundGradientEndPointProperty =
            BindableProperty.Create(nameof(BackgroundGradientEndPoint), typeof(Point), typeof(PancakeView), default(Point));

        public static readonly BindableProperty BackgroundGradientStopsProperty =
            BindableProperty.Create(nameof(BackgroundGradientStops), typeof(GradientStopCollection), typeof(PancakeView));

        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public ShadowMarkup Shadow
        {
            get => (ShadowMarkup)GetValue(ShadowProperty);
            set => SetValue(ShadowProperty, value);
        }

        public Point BackgroundGradientStartPoint
        {
            get => (Point)GetValue(BackgroundGradientStartPointProperty);
            set => SetValue(BackgroundGradientStartPointProperty, value);
        }

        public Point BackgroundGradientEndPoint
        {
            get => (Point)GetValue(BackgroundGradientEndPointProperty);
            set => SetValue(BackgroundGradientEndPointProperty, value);
        }

        public GradientStopCollection BackgroundGradientStops
        {
            get => (GradientStopCollection)GetValue(BackgroundGradientStopsProperty);
            set => SetValue(BackgroundGradientStopsProperty, value);
        }
    }

    /// <summary>A drop shadow, written as a markup extension or as an element.</summary>
    public class ShadowMarkup : IMarkupExtension<ShadowMarkup>
    {
        public Color Color { get; set; }

        public Point Offset { get; set; }

        public float BlurRadius { get; set; }

        public float Opacity { get; set; }

        public ShadowMarkup ProvideValue(System.IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(System.IServiceProvider serviceProvider) => this;
    }

    public class GradientStopCollection : ObservableCollection<GradientStop>
    {
    }

    public class GradientStop : BindableObject
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(GradientStop), default(Color));

        public static readonly BindableProperty OffsetProperty =
            BindableProperty.Create(nameof(Offset), typeof(float), typeof(GradientStop), 0f);

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public float Offset
        {
            get => (float)GetValue(OffsetProperty);
            set => SetValue(OffsetProperty, value);
        }
    }
}
