/*
 * Draws a horizontal row of thin BoxViews and colours one of them to show a distance from -1 to 1.
 * Changing LineCount rebuilds the row through Draw, which then calls Highlight. Changing Distance
 * or HighlightColor only recolours the lines already there, and every line that is not highlighted
 * is white.
 */
namespace Xamarin.Forms.BioPass.FingerCapture
{
    /// <summary>
    /// A row of LineCount lines showing the hand's distance: Distance -1 highlights the first line (too close),
    /// 0 the middle one, 1 the last (too far).
    /// </summary>
    public class DistanceIndicatorView : StackLayout
    {
        /// <summary>
        /// With the default of 0 the row is empty until a count is set.
        /// </summary>
        public static readonly BindableProperty LineCountProperty =
            BindableProperty.Create(nameof(LineCount), typeof(int), typeof(DistanceIndicatorView), 0, propertyChanged: (b, o, n) => ((DistanceIndicatorView)b).Draw());

        public static readonly BindableProperty DistanceProperty =
            BindableProperty.Create(nameof(Distance), typeof(float), typeof(DistanceIndicatorView), 0f, propertyChanged: (b, o, n) => ((DistanceIndicatorView)b).Highlight());

        public static readonly BindableProperty HighlightColorProperty =
            BindableProperty.Create(nameof(HighlightColor), typeof(Color), typeof(DistanceIndicatorView), Color.White, propertyChanged: (b, o, n) => ((DistanceIndicatorView)b).Highlight());

        public DistanceIndicatorView()
        {
            Orientation = StackOrientation.Horizontal;
        }

        public int LineCount
        {
            get => (int)GetValue(LineCountProperty);
            set => SetValue(LineCountProperty, value);
        }

        public float Distance
        {
            get => (float)GetValue(DistanceProperty);
            set => SetValue(DistanceProperty, value);
        }

        public Color HighlightColor
        {
            get => (Color)GetValue(HighlightColorProperty);
            set => SetValue(HighlightColorProperty, value);
        }

        void Draw()
        {
            Children.Clear();
            for (int i = 0; i < LineCount; i++)
            {
                // A width of 2 with CenterAndExpand spreads the lines evenly across the row.
                Children.Add(new BoxView { WidthRequest = 2, HorizontalOptions = LayoutOptions.CenterAndExpand });
            }

            Highlight();
        }

        void Highlight()
        {
            // Maps Distance from -1..1 onto indexes 0..LineCount-1. With 5 lines, 0 gives 0.5*4 =
            // 2, the middle line, and 0.5 gives 0.75*4 = 3. Math.Round sends halves to the even
            // number, so with 4 lines a distance of 0 gives 1.5, which becomes 2. A value outside
            // -1..1 lands outside the row, and then no line is highlighted.
            int current = (int)System.Math.Round((Distance + 1) / 2 * (LineCount - 1));
            for (int i = 0; i < Children.Count; i++)
            {
                ((BoxView)Children[i]).Color = i == current ? HighlightColor : Color.White;
            }
        }
    }
}
