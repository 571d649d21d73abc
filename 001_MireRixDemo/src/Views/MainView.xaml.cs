/*
 * Hosts a side menu and a content area that swaps between views by type. The first view is chosen
 * from the view model's selected menu and added once the page first gets its size. Each later menu
 * choice builds the new view through the factory map, slides the old view out and the new one in,
 * closes the menu, then removes the old view. The Navigating flag is set when an item is tapped
 * and cleared after the slide, so taps made during a switch are ignored.
 */
using MireRix.Demo.Models;
using MireRix.Demo.ViewModels;
using LivenessDemo.Views;
using QualityDemo.ViewModels;
using QualityDemo.Views.MainMenu;
using QualityDemo.Views.Sections;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using QualityDemo.Views;
using Xamarin.Forms.BioPass.UI;
using MireRix.Demo.Views.Authentication;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : ContentPage
    {
        /// <summary>
        /// Both the first load and later switches look up factories here by the type a menu item
        /// names, so a view type missing from this map leaves func null and calling it throws.
        /// </summary>
        private Dictionary<Type, Func<ContentView>> _views = new Dictionary<Type, Func<ContentView>>()
        {
            { typeof(MultibiometricsView), () => new MultibiometricsView() },
            { typeof(QualityMainView), () => new QualityMainView() },
            { typeof(CreditCardMainView), () => new CreditCardMainView() },
            { typeof(DriverLicenseMainView), () => new DriverLicenseMainView() },
            { typeof(LivenessMainView), () => new LivenessMainView() },
            { typeof(AuthenticationView), () => new AuthenticationView() },
        };

        public bool Loaded { get; set; }

        public MainView(Type view, bool menuOpened)
        {
            InitializeComponent();

            BindingContext = new MainViewModel(view, menuOpened);
            // The menu container is shown now only if the menu starts open, but OnAppearing shows
            // it after two seconds either way.
            MenuContainer.IsVisible = menuOpened;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(2000);
            MenuContainer.IsVisible = true;
        }
        public bool Navigating { get; set; }

        private void MenuItem_Clicked(object sender, EventArgs e)
        {
            if (!Navigating)
            {
                // A fully opaque item is treated as the current one, so tapping it only closes the
                // menu.
                if ((sender as StackLayout).Opacity == 1)
                {
                    (BindingContext as MainViewModel).MenuOpened = false;
                    return;
                }
                Navigating = true;
                // Setting SelectedItem raises BiopassMenu_SelectionChanged, which runs the
                // transition and clears Navigating.
                BiopassMenu.SelectedItem = (sender as StackLayout).BindingContext;
            }
        }

        private async void BiopassMenu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.PreviousSelection.Count > 0)
            {
                var currentMenuItem = e.CurrentSelection[0] as BiopassMenuItem;
                var oldMenuItem = e.PreviousSelection[0] as BiopassMenuItem;

                if (currentMenuItem.Icon != oldMenuItem.Icon)
                {
                    var newView = await Task.Run(() =>
                    {
                        _views.TryGetValue(currentMenuItem.View, out Func<ContentView> func);
                        return func();
                    });
                    var oldView = MainViewContent.Children[0] as ContentView;
                    newView.TranslationX = 200;
                    // Moving to a higher index starts the new view below (y 600), and the old one
                    // leaves the opposite way. For example, going from index 1 to 3, the new view
                    // rises from 600 to 0 while the old view goes to -600.
                    newView.TranslationY = currentMenuItem.Index > oldMenuItem.Index ? 600 : -600;

                    MainViewContent.Children.Add(newView);
                    await Task.Delay(200);
                    await Task.WhenAll(
                        oldView.TranslateTo(200, -newView.TranslationY, 500, Easing.SinOut),
                        newView.TranslateTo(0, 0, 500, Easing.SinIn));
                    await Task.Delay(200);
                    (BindingContext as MainViewModel).MenuOpened = false;
                    // The old view is at index 0 because the new one was appended after it.
                    MainViewContent.Children.RemoveAt(0);

                    Navigating = false;
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            var viewmodel = BindingContext as MainViewModel;

            // Back closes an open menu and consumes the press; returning false leaves the default
            // back handling.
            if (viewmodel.MenuOpened)
            {
                viewmodel.MenuOpened = false;
                return true;
            }

            return false;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // This override runs on every size change, so Loaded limits adding the initial view to
            // the first allocation.
            if (!Loaded)
            {
                var type = (BindingContext as MainViewModel).SelectedMenu.View;
                _views.TryGetValue(type, out Func<ContentView> func);

                MainViewContent.Children.Add(func());
                Loaded = true;
            }

        }
    }
}
