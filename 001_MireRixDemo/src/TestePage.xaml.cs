/*
 * A Xamarin.Forms page that plays a scripted chain of animations driven by its event handlers.
 * Each time the page appears it shows StartAlert. ShowHand hides that alert, slides Hand in from
 * the left and shows AnimateAlert. Animate hides AnimateAlert, runs three one-second phases that
 * move Indicator, scale Hand, and stretch and recolor groups of Tick views, then shows
 * FinishAlert, which StartCapture hides. ShowAlert and HideAlert are the shared helpers, and each
 * handler hides the alert that the previous step showed.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TestePage : ContentPage
	{
        public TestePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnAppearing runs each time the page comes on screen, so StartAlert is faded in again on
        /// every return to this page.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            await ShowAlert(StartAlert);
        }

        /// <summary>
        /// Sets IsVisible first so that the fade and scale can be seen, then runs both 300 ms
        /// animations in parallel and completes only when both have finished. If the view is
        /// already at opacity 1 and scale 1, only the visibility change shows.
        /// </summary>
        public async Task ShowAlert(View view)
        {
            view.IsVisible = true;
            await Task.WhenAll(
                    view.FadeTo(1,300, Easing.SinOut),
                    view.ScaleTo(1, 300,Easing.SpringOut)
            );
        }

        /// <summary>
        /// Hides only after both animations finish, so the fade plays out. The view is left at
        /// opacity 0 and scale 0.97, which ShowAlert later returns to 1.
        /// </summary>
        public async Task HideAlert(View view)
        {
            await Task.WhenAll(
                    view.FadeTo(0, 300, Easing.SinOut),
                    view.ScaleTo(0.97, 300, Easing.SpringOut)
            );

            view.IsVisible = false;
        }

        async void ShowHand(System.Object sender, System.EventArgs e)
        {
            // Moves Hand one full page width to the left, off screen, and makes it opaque before
            // sliding it back to translation 0 over 1000 ms.
            Hand.TranslationX = -this.Width;
            Hand.Opacity = 1;

            await HideAlert(StartAlert);
            await Hand.TranslateTo(0, 0,1000, Easing.SinOut);
            await Task.Delay(1000);
            await ShowAlert(AnimateAlert);
        }

        async void Animate(System.Object sender, System.EventArgs e)
        {
            await HideAlert(AnimateAlert);
            await Task.Delay(1000);

            // Width is read after the hide and the delay, so it reflects the current layout.
            double containerWidth = this.Container.Width;
            // One twelfth of the container width. For a 360-wide container this is 30, so
            // Indicator moves to -120 in the first phase and to +120 in the second, which is a
            // travel of 240, and then back to 0.
            double ImageWidth = containerWidth / 12;

            // The cast requires the application resource "PrimaryColor" to exist and to hold a
            // Color.
            Color primaryColor = (Color)Application.Current.Resources["PrimaryColor"];
            Color tickColor = Color.White;

            // First phase, with all animations running in parallel for 1000 ms: Ticks 6 to 9
            // return to vertical scale 1 and go from primary color to white, Ticks 1 to 4 stretch
            // to 1.2 and go from white to primary color, and Hand grows to 1.5.
            await Task.WhenAll(
                    Indicator.TranslateTo(-(ImageWidth * 4), 0, 1000, Easing.CubicInOut),
                    Hand.ScaleTo(1.5,1000, Easing.CubicInOut),
                    Tick6.ScaleYTo(1, 1000, Easing.CubicInOut),
                    Tick7.ScaleYTo(1, 1000, Easing.CubicInOut),
                    Tick8.ScaleYTo(1, 1000, Easing.CubicInOut),
                    Tick9.ScaleYTo(1, 1000, Easing.CubicInOut),
                    Tick6.ColorTo(primaryColor,tickColor, c =>  Tick6.BackgroundColor = c, 1000, Easing.CubicInOut),
                    Tick7.ColorTo(primaryColor, tickColor, c => Tick7.BackgroundColor = c, 1000, Easing.CubicInOut),
                    Tick8.ColorTo(primaryColor, tickColor, c => Tick8.BackgroundColor = c, 1000, Easing.CubicInOut),
                    Tick9.ColorTo(primaryColor, tickColor, c => Tick9.BackgroundColor = c, 1000, Easing.CubicInOut),

                    Tick1.ScaleYTo(1.2,1000, Easing.CubicInOut),
                    Tick2.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                    Tick3.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                    Tick4.ScaleYTo(1.2, 1000, Easing.CubicInOut),
                    Tick1.ColorTo(tickColor, primaryColor, c => Tick1.BackgroundColor = c, 1000, Easing.CubicInOut),
                    Tick2.ColorTo(tickColor, primaryColor, c => Tick2.BackgroundColor = c, 1000, Easing.CubicInOut),
                    Tick3.ColorTo(tickColor, primaryColor, c => Tick3.BackgroundColor = c, 1000, Easing.CubicInOut),
                    Tick4.ColorTo(tickColor, primaryColor, c => Tick4.BackgroundColor = c, 1000, Easing.CubicInOut)
             );

            await Task.Delay(1000);

            // Second phase: Indicator swings to the opposite side, Hand returns to scale 1, Ticks
            // 1 to 5 reset to white at scale 1, and Ticks 9 to 13 stretch and turn primary color.
            await Task.WhenAll(
                    Indicator.TranslateTo(ImageWidth * 4, 0, 1000, Easing.CubicInOut),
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

            // Third phase: Indicator recenters and Hand ends at 1.2 rather than 1. Ticks 10 to 13
            // reset while Ticks 5 to 8 stay stretched and primary-colored after Animate returns.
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

            // FinishAlert appears only after all three phases and the final one-second pause have
            // completed.
            await ShowAlert(FinishAlert);
        }

       async void StartCapture(System.Object sender, System.EventArgs e)
       {
            // Only FinishAlert is hidden; Hand, Indicator and the ticks keep the state Animate
            // left them in.
            await HideAlert(FinishAlert);
       }
    }
}
