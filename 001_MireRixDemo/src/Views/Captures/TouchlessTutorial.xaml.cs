/*
 * Runs a step-by-step tutorial overlay for touchless capture and tells its host through OnFinish
 * when the user is done or the tutorial is skipped. Start checks a stored preference and either
 * fades the overlay in with the first alert or raises OnFinish at once. Each later step (ShowHand,
 * Animate, StartCapture) begins by hiding the alert the step before it showed and ends by showing
 * the next one, so they are meant to run in that order. StartCapture fades the overlay out, saves
 * the skip checkbox to the same preference and raises OnFinish.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.Captures
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TouchlessTutorial : ContentView
    {
        /// <summary>
        /// Raised both when the tutorial is skipped in Start and when the user finishes it in
        /// StartCapture, so the host has one signal to continue to the capture.
        /// </summary>
        public event EventHandler OnFinish;

        public TouchlessTutorial()
        {
            InitializeComponent();
        }

        public async void Start()
        {
            // The default of false means the tutorial is shown until StartCapture has stored true
            // for this key.
            if (!Preferences.Get("SkipTouchlessTutorial", false))
            {
                await this.FadeTo(1, 250);
                await ShowAlert(StartAlert);
            }
            else
            {
                OnFinish?.Invoke(this, new EventArgs());
            }
        }

        public async Task ShowAlert(View view)
        {
            // Made visible before animating, since a view with IsVisible false would not be drawn
            // while it fades in.
            view.IsVisible = true;
            await Task.WhenAll(
                view.FadeTo(1, 300, Easing.SinOut),
                view.ScaleTo(1, 300, Easing.SpringOut)
            );
        }

        public async Task HideAlert(View view)
        {
            // Fades and scales down in parallel, then hides the view so the faded-out alert is
            // dropped from layout and no longer takes touches.
            await Task.WhenAll(
                view.FadeTo(0, 300, Easing.SinOut),
                view.ScaleTo(0.97, 300, Easing.SpringOut)
            );
            view.IsVisible = false;
        }

        async void ShowHand(object sender, EventArgs e)
        {
            // Puts the hand one full view width to the left of its rest position, so the
            // translation to zero below slides it in from the left edge.
            Hand.TranslationX = -Width;
            Hand.Opacity = 1;

            // The start alert is hidden before the hand moves, so the two never overlap on screen.
            await HideAlert(StartAlert);
            await Hand.TranslateTo(0, 0, 1000, Easing.SinOut);
            await Task.Delay(1000);
            await ShowAlert(AnimateAlert);
        }

        async void Animate(object sender, EventArgs e)
        {
            await HideAlert(AnimateAlert);
            await Task.Delay(1000);

            // Indicator offsets are measured in ticks: with a container 360 wide, tickSpacing is
            // 30 and the four-tick shift used below is 120.
            var containerWidth = Container.Width;
            var tickSpacing = containerWidth / 12;

            // The highlight color comes from the app's resources, so a missing PrimaryColor key or
            // a value of another type fails here at runtime.
            var primaryColor = (Color)Application.Current.Resources["PrimaryColor"];
            var tickColor = Color.White;

            // First phase: the indicator moves four ticks left and the hand grows to 1.5. Ticks
            // 6–9 shrink back to scale 1 and fade from primary to white, while ticks 1–4 grow to
            // 1.2 and turn primary. ColorTo is given a callback that writes each step's color into
            // the tick's BackgroundColor.
            await Task.WhenAll(
                Indicator.TranslateTo(-(tickSpacing * 4), 0, 1000, Easing.CubicInOut),
                Hand.ScaleTo(1.5, 1000, Easing.CubicInOut),
                Tick6.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick7.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick8.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick9.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick6.ColorTo(primaryColor, tickColor, c => Tick6.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick7.ColorTo(primaryColor, tickColor, c => Tick7.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick8.ColorTo(primaryColor, tickColor, c => Tick8.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick9.ColorTo(primaryColor, tickColor, c => Tick9.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick1.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick2.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick3.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick4.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick1.ColorTo(tickColor, primaryColor, c => Tick1.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick2.ColorTo(tickColor, primaryColor, c => Tick2.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick3.ColorTo(tickColor, primaryColor, c => Tick3.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick4.ColorTo(tickColor, primaryColor, c => Tick4.BackgroundColor = c, 1000, Easing.CubicInOut)
            );

            await Task.Delay(1000);

            // Second phase: the indicator swings to four ticks right of center (+120 in the
            // 360-wide example), the hand returns to scale 1, ticks 1–5 reset to white and scale
            // 1, and ticks 9–13 are raised and colored.
            await Task.WhenAll(
                Indicator.TranslateTo(tickSpacing * 4, 0, 1000, Easing.CubicInOut),
                Hand.ScaleTo(1, 1000, Easing.CubicInOut),
                Tick1.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick2.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick3.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick4.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick5.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick1.ColorTo(primaryColor, tickColor, c => Tick1.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick2.ColorTo(primaryColor, tickColor, c => Tick2.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick3.ColorTo(primaryColor, tickColor, c => Tick3.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick4.ColorTo(primaryColor, tickColor, c => Tick4.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick5.ColorTo(primaryColor, tickColor, c => Tick5.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick9.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick10.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick11.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick12.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick13.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick9.ColorTo(tickColor, primaryColor, c => Tick9.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick10.ColorTo(tickColor, primaryColor, c => Tick10.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick11.ColorTo(tickColor, primaryColor, c => Tick11.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick12.ColorTo(tickColor, primaryColor, c => Tick12.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick13.ColorTo(tickColor, primaryColor, c => Tick13.BackgroundColor = c, 1000, Easing.CubicInOut)
            );

            await Task.Delay(1000);

            // Third phase: the indicator returns to center and the hand settles at 1.2. Ticks
            // 10–13 are reset, and ticks 5–8 are raised and colored, so they remain highlighted
            // once the animation ends.
            await Task.WhenAll(
                Indicator.TranslateTo(0, 0, 1000, Easing.CubicInOut),
                Hand.ScaleTo(1.2, 1000, Easing.CubicInOut),
                Tick10.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick11.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick12.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick13.ScaleYTo(1, 1000, Easing.CubicInOut),
                Tick10.ColorTo(primaryColor, tickColor, c => Tick10.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick11.ColorTo(primaryColor, tickColor, c => Tick11.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick12.ColorTo(primaryColor, tickColor, c => Tick12.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick13.ColorTo(primaryColor, tickColor, c => Tick13.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick5.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick6.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick7.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick8.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                Tick5.ColorTo(tickColor, primaryColor, c => Tick5.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick6.ColorTo(tickColor, primaryColor, c => Tick6.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick7.ColorTo(tickColor, primaryColor, c => Tick7.BackgroundColor = c, 1000, Easing.CubicInOut),
                Tick8.ColorTo(tickColor, primaryColor, c => Tick8.BackgroundColor = c, 1000, Easing.CubicInOut)
            );

            await Task.Delay(1000);
            await ShowAlert(FinishAlert);
        }

        async void StartCapture(object sender, EventArgs e)
        {
            await HideAlert(FinishAlert);
            await this.FadeTo(0, 250);

            // Hidden after the fade so the transparent overlay stops covering the view beneath it
            // and taking its touches.
            IsVisible = false;
            // Stores the checkbox state whether or not it is checked, so leaving it unchecked
            // writes false and the tutorial shows again on the next Start.
            Preferences.Set("SkipTouchlessTutorial", SkipTutorial.IsChecked);
            OnFinish?.Invoke(this, new EventArgs());
        }
    }
}
