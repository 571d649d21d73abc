/*
 * Backs the main shell: it builds the fixed side-menu entries, selects the entry whose view type
 * was passed in, and tracks whether the menu is open. The open state changes through
 * CloseMenuCommand and through the "OpenMenu" and "CloseMenu" messages a Toolbar sends via
 * MessagingCenter.
 */
using MireRix.Demo.Components;
using MireRix.Demo.Enums;
using MireRix.Demo.Models;
using MireRix.Demo.Utils;
using MireRix.Demo.Views;
using MireRix.Demo.Views.Authentication;
using MireRix.Demo.Views.Liveness;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MireRix.Demo.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        private bool menuOpened;
        private List<BiopassMenuItem> menuItems;
        private BiopassMenuItem selectedMenu;

        public bool MenuOpened
        {
            get { return menuOpened; }
            set { SetProperty(ref menuOpened, value); }
        }

        public List<BiopassMenuItem> MenuItems
        {
            get { return menuItems; }
            set { SetProperty(ref menuItems, value); }
        }

        public BiopassMenuItem SelectedMenu
        {
            get { return selectedMenu; }
            set { SetProperty(ref selectedMenu, value); }
        }

        public ICommand OpenWebsiteCommand { get; set; }
        public ICommand CloseMenuCommand { get; set; }

        public MainViewModel(Type selectedMenu, bool menuOpened)
        {
            MenuOpened = menuOpened;
            // Subscribing with this instance lets any Toolbar open or close the menu without
            // holding a reference to this view model.
            MessagingCenter.Subscribe<Toolbar>(this, "OpenMenu", (sender) =>
            {
                MenuOpened = true;
            });

            MessagingCenter.Subscribe<Toolbar>(this, "CloseMenu", (sender) =>
            {
                MenuOpened = false;
            });

            CloseMenuCommand = new Command(() =>
            {
                MenuOpened = false;
            });

            OpenWebsiteCommand = new Command(OpenWebsite);

            // Each item pairs an icon and a title with a page type, and the page type is what the
            // constructor argument is matched against.
            MenuItems = new List<BiopassMenuItem>()
            {
                new BiopassMenuItem
                {
                    Index = 1,
                    Icon = "icon_multibiometrics",
                    Title = "Multibiometrics",
                    View = typeof(MultibiometricsView)
                },
                new BiopassMenuItem
                {
                    Index = 2,
                    Icon = "icon_quality",
                    Title = "Quality",
                    View = typeof(QualityMainView)
                },
                new BiopassMenuItem
                {
                    Index = 5,
                    Icon = "icon_driver",
                    Title = "Brazilian driver license",
                    View = typeof(DriverLicenseMainView)
                },
                new BiopassMenuItem
                {
                    Index = 6,
                    Icon = "icon_authentication",
                    Title = "Authentication",
                    View = typeof(AuthenticationView)
                }
            };

            // Matches on view type; a type with no menu entry leaves SelectedMenu null.
            SelectedMenu = MenuItems.Find(el => el.View == selectedMenu);
        }

        /// <summary>
        /// Opens the fixed web address in the device's external browser, outside the app.
        /// </summary>
        public async void OpenWebsite()
        {
            await Browser.OpenAsync("https://www.mirerix.example/", BrowserLaunchMode.External);
        }
    }
}
