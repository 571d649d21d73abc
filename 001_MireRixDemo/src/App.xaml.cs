/*
 * Chooses the app's first page by whether an API key is stored in preferences, and wraps it in a
 * navigation page whose navigation is exposed statically. With a stored key, it opens the main
 * view on the multibiometrics view and passes the key to the web client. Otherwise it shows the
 * welcome view. On each resize, the iOS top safe-area inset is republished as a resource and
 * announced by message.
 */
using System.CodeDom.Compiler;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using MireRix.Demo.Views;

namespace MireRix.Demo
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "<Pending>")]
    public partial class App : Xamarin.Forms.Application
    {
        public static double topInset;
        public static INavigation GlobalNavigation { get; private set; }

        public App()
        {
            InitializeComponent();

            // Set before any view is constructed, so those views can use the experimental Markup
            // and Shapes APIs.
            Xamarin.Forms.Device.SetFlags(new[] { "Markup_Experimental", "Shapes_Experimental" });

            Xamarin.Forms.Page initialView;
            if (Xamarin.Essentials.Preferences.ContainsKey("PreferencesApiKey"))
            {
                initialView = new MireRix.Demo.Views.MainView(typeof(MireRix.Demo.Views.MultibiometricsView), false);
                // The key was just checked to exist, so the "default" fallback is not returned
                // here.
                WebServices.BiopassClient.SetApiToken(Preferences.Get("PreferencesApiKey", "default"));
            }
            else
            {
                initialView = new WelcomeView();
            }

            // Only the top inset is kept, as a Thickness of (0, top, 0, 0); subscribers to
            // INSETS_CHANGED reread the TopInset resource.
            initialView.SizeChanged += (sender, e) =>
            {
                var safeInsets = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(initialView.On<iOS>());
                var topInset = new Thickness(0, safeInsets.Top, 0, 0);
                Xamarin.Forms.Application.Current.Resources["TopInset"] = topInset;
                MessagingCenter.Send<App>(this, "INSETS_CHANGED");
            };

            Xamarin.Forms.Application.Current.MainPage = new Xamarin.Forms.NavigationPage(initialView);
            // Lets code without a page reference push onto the root navigation stack.
            GlobalNavigation = Xamarin.Forms.Application.Current.MainPage.Navigation;

        }

        protected override void OnStart()
        {
            // Starts App Center analytics and crash reporting for both Android and iOS.
            AppCenter.Start("android={android-app-secret};" +
                "ios={ios-app-secret}",
                typeof(Analytics), typeof(Crashes));
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
