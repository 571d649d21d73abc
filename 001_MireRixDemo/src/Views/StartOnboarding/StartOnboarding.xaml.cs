/*
 * Shows a six-page onboarding carousel built from a fixed item list and wires its buttons to step
 * forward, jump to the last page or leave for MainView. Each position change shows Continue and
 * hides Menu on the last page, and does the reverse elsewhere. Try opens MainView with a view type
 * picked by the current page, while Continue always opens MultibiometricsView with the second flag
 * set to true.
 */
namespace MireRix.Demo.Views.StartOnboarding
{
    using MireRix.Demo.Models;
    using MireRix.Demo.Resources;
    using MireRix.Demo.Utils;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartOnboarding : ContentPage
    {
        /// <summary>
        /// The order of these items fixes the carousel positions: index 0 is the finger page, and
        /// index 5, the start page, is what the handlers treat as last.
        /// </summary>
        private List<OnboardingItem> _menus = new List<OnboardingItem>
        {
            new OnboardingItem
            {
                Title1 = "Finger",
                Title2 = "Recognition",
                Description = AppStrings.FingerDescription,
                Image = "illustration_finger"
            },
            new OnboardingItem
            {
                Title1 = "Face",
                Title2 = "Recognition",
                Description = AppStrings.FaceDescription,
                Image = "illustration_face"
            },
            new OnboardingItem
            {
                Title1 = "Quality",
                Title2 = "ICAO Face Check",
                Description = AppStrings.QualityDescription,
                Image = "illustration_quality"
            },
            new OnboardingItem
            {
                Title1 = "Brazilian Driver",
                Title2 = "License",
                Description = AppStrings.DriverDescription,
                Image = "illustration_driver"
            },
            new OnboardingItem
            {
                Title1 = "Multibiometrics",
                Title2 = "Package",
                Description = AppStrings.MultibiometricsDescription,
                Image = "illustration_multibiometrics"
            },
            new OnboardingItem
            {
                Title1 = AppStrings.StartTitle1,
                Title2 = AppStrings.StartTitle2,
                Description = AppStrings.StartDescription,
                Image = "illustration_start"
            }
        };

        public StartOnboarding()
        {
            InitializeComponent();

            // This is set after InitializeComponent, because that call creates Carousel.
            Carousel.ItemsSource = _menus;
        }

        private void Next_Tapped(object sender, EventArgs e)
        {
            // The guard keeps Position within 0..Count-1, so a tap on page 5 does nothing.
            if (Carousel.Position < _menus.Count - 1)
                Carousel.Position += 1;
        }

        private async void Try_Tapped(object sender, EventArgs e)
        {
            // The list is indexed by carousel position: 0 and 1 (finger, face) open
            // MultibiometricsView, 2 opens QualityMainView, 3 opens DriverLicenseMainView and 4
            // opens MultibiometricsView.
            List<Type> types = new List<Type>
            {
                typeof(MultibiometricsView),
                typeof(MultibiometricsView),
                typeof(QualityMainView),
                typeof(DriverLicenseMainView),
                typeof(MultibiometricsView)
            };

            await Navigation.ReplaceAsync(new MainView(types.ElementAt(Carousel.Position), false));
        }

        private void Skip_Tapped(object sender, EventArgs e)
        {
            // Jumping to index 5 fires PositionChanged unless the carousel is already there, which
            // reveals Continue.
            Carousel.Position = _menus.Count - 1;
        }

        private void Carousel_PositionChanged(object sender, PositionChangedEventArgs e)
        {
            // At position 5, Continue shows and Menu hides; at 0 to 4 it is the reverse, so
            // exactly one of the two is visible.
            Continue.IsVisible = Carousel.Position == _menus.Count - 1;
            Menu.IsVisible = !Continue.IsVisible;
        }

        private async void Continue_Tapped(object sender, EventArgs e)
        {
            // Unlike Try, this passes true to MainView and ignores the current position.
            await Navigation.ReplaceAsync(new MainView(typeof(MultibiometricsView), true));
        }
    }
}
