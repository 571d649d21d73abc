/*
 * Builds a horizontal row of five transparent star buttons and keeps their glyphs in step with
 * Value. Each button's click handler sets Value to its own star number and then raises OnRate with
 * that number, so listeners see the stars already redrawn.
 */
using System;
using Xamarin.Forms;

namespace MireRix.Demo.Components
{
    /// <summary>
    /// Five stars; tapping one sets Value to its number and raises OnRate.
    /// </summary>
    public class Rating : StackLayout
    {
        public event EventHandler<RateEventArgs> OnRate;

        private int value;
        public int Value
        {
            get => value;
            set
            {
                this.value = value;
                // Stars below the Value index are filled. Value 3 fills children 0 to 2 and leaves
                // 3 and 4 hollow; 0 or less clears all, and 5 or more fills all.
                for (var i = 0; i < Children.Count; i++)
                    ((Button)Children[i]).Text = i < value ? "★" : "☆";
            }
        }

        public Rating()
        {
            Orientation = StackOrientation.Horizontal;
            HorizontalOptions = LayoutOptions.Center;
            for (var star = 1; star <= 5; star++)
            {
                var rate = star;
                var button = new Button { Text = "☆", BackgroundColor = Color.Transparent };
                button.SetDynamicResource(Button.TextColorProperty, "PrimaryColor");
                button.Clicked += (sender, e) =>
                {
                    Value = rate;
                    OnRate?.Invoke(this, new RateEventArgs(rate));
                };
                Children.Add(button);
            }
        }
    }

    public class RateEventArgs : EventArgs
    {
        public int Rate { get; }

        public RateEventArgs(int rate)
        {
            Rate = rate;
        }
    }
}
