using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MireRix.Demo
{
    public static class ColorAnimation
    {
        /// <summary>
        /// Animates from one colour to another, handing each step to callback; the task ends true when
        /// the animation was cancelled.
        /// </summary>
        public static Task<bool> ColorTo(this VisualElement self, Color fromColor, Color toColor, Action<Color> callback, uint length = 250, Easing easing = null)
        {
            Color Transform(double t) => Color.FromRgba(
                fromColor.R + t * (toColor.R - fromColor.R),
                fromColor.G + t * (toColor.G - fromColor.G),
                fromColor.B + t * (toColor.B - fromColor.B),
                fromColor.A + t * (toColor.A - fromColor.A));

            var finished = new TaskCompletionSource<bool>();
            self.Animate(nameof(ColorTo), Transform, callback, 16, length, easing, (v, cancelled) => finished.SetResult(cancelled));
            return finished.Task;
        }
    }
}
