/*
 * Shows a three-slide onboarding carousel built from fixed localized strings and images. As the
 * slide position changes, it toggles its Next, Skip and Continue controls. On Continue it
 * navigates to the supplied next page and drops itself from the navigation stack.
 */
using MireRix.Demo.Models;
using MireRix.Demo.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Onboarding : ContentPage
    {
        public ContentPage NextPage { get; set; }
        public Onboarding(IEnumerable<OnboardingItem> pages, ContentPage nextPage)
        {
            InitializeComponent();
                // Index 2 is the last of these three items, and the position handlers below rely
                // on that count.
                Carousel.ItemsSource = new List<OnboardingItem>()
                {
                    new OnboardingItem()
                    {
                        Title1 = AppStrings.TouchlessOnboardingTitle,
                        Image = "onboarding_finger_1",
                        Description = AppStrings.TouchlessOnboardingMessage1
                    },
                    new OnboardingItem()
                    {
                        Title1 = AppStrings.TouchlessOnboardingTitle,
                        Image = "onboarding_finger_2",
                        Description = AppStrings.TouchlessOnboardingMessage2
                    },
                    new OnboardingItem()
                    {
                        Title1 = AppStrings.TouchlessOnboardingTitle,
                        Image = "onboarding_finger_3",
                        Description = AppStrings.TouchlessOnboardingMessage3
                    }
                };
            NextPage = nextPage;
        }

        private void Carousel_PositionChanged(object sender, PositionChangedEventArgs e)
        {
            // For example, positions 0 and 1 show Next and Skip, while position 2 shows only
            // Continue.
            Next.IsVisible = e.CurrentPosition != 2;
            Continue.IsVisible = e.CurrentPosition == 2;
            Skip.IsVisible = e.CurrentPosition < 2;
        }

        private void Next_Tapped(object sender, EventArgs e)
        {
            Carousel.Position += 1;
        }
        private async void Capture_Taped(object sender, EventArgs e)
        {
            await Navigation.PushAsync(NextPage);
            // After the push the new page is on top, so Count - 2 is the page just below it. That
            // is this page if it was on top before, so Back skips onboarding.
            Navigation.RemovePage(Navigation.NavigationStack.ElementAt(Navigation.NavigationStack.Count - 2));
        }

        private void Skip_Tapped(object sender, EventArgs e)
        {
            Carousel.Position = 2;
        }
    }
}
