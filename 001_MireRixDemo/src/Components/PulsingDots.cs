/*
 * Runs an endless pulse on Circle2 and Circle3 that starts on the view's first size change.
 * RunAnimation waits DelayToAnimate milliseconds, then commits one repeating animation. The
 * _animating flag stops later size changes from starting more runs.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PulsingDots : ContentView
    {
        public PulsingDots()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stored as a string, but RunAnimation parses it as whole milliseconds, so it must hold an
        /// integer.
        /// </summary>
        public static readonly BindableProperty DelayToAnimateProperty =
            BindableProperty.Create(
                propertyName: "DelayToAnimate",
                returnType: typeof(string),
                declaringType: typeof(PulsingDots),
                defaultValue: "0",
                defaultBindingMode: BindingMode.TwoWay);

        public string DelayToAnimate
        {
            get { return (string)GetValue(DelayToAnimateProperty); }
            set { SetValue(DelayToAnimateProperty, value); }
        }

        private bool _animating;

        public async void RunAnimation()
        {
            await Task.Delay(Convert.ToInt32(DelayToAnimate));
            var scaleAnimation1 = new Animation(v => Circle2.Scale = v, 0, 1);
            var scaleAnimation2 = new Animation(v => Circle3.Scale = v, 0, 1);
            var opacityAnimation1 = new Animation(v => Circle2.Opacity = v, 0, 1);
            var opacityAnimation2 = new Animation(v => Circle3.Opacity = v, 0, 1);
            var opacityAnimation3 = new Animation(v => Circle2.Opacity = v, 1, 0);
            var opacityAnimation4 = new Animation(v => Circle3.Opacity = v, 1, 0);

            var animation = new Animation();
            animation.Add(0, 1, scaleAnimation1);
            animation.Add(0, 1, scaleAnimation2);
            // Within each 3000 ms cycle, opacity rises 0 to 1 over the first 1500 ms and falls
            // back over the last 1500 ms, while scale grows for the whole cycle.
            animation.Add(0, 0.5, opacityAnimation1);
            animation.Add(0, 0.5, opacityAnimation2);
            animation.Add(0.5, 1, opacityAnimation3);
            animation.Add(0.5, 1, opacityAnimation4);
            // Ticks every 16 ms, and the repeat callback always returns true, so the cycle loops
            // until aborted.
            animation.Commit(this, "pulsing", 16, 3000, Easing.SinOut, null, () => true);
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            if (!_animating)
            {
                RunAnimation();
                // The flag is set right after the call because RunAnimation returns at its first
                // await, before the delay ends.
                _animating = true;
            }
        }
    }
}
