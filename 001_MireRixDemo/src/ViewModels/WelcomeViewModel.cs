/*
 * Runs the first-launch pairing. Submit checks the camera permission and opens a QR scanner, and
 * the scanned text is split into an API key and a client id. The key is checked with
 * BiopassClient. On success, both values are saved to Preferences and the app moves to onboarding
 * in place of the welcome page. AlertOpened also acts as the failure flag: each later step runs
 * only while it is false.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MireRix.Demo.Utils;
using MireRix.Demo.Views;
using MireRix.Demo.Resources;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;
using Xamarin.Essentials;
using ZXing.Mobile;
using MireRix.Demo.Views.Captures;
using MireRix.Demo.WebServices;
using MireRix.Demo.Views.StartOnboarding;

namespace MireRix.Demo.ViewModels
{
    public class WelcomeViewModel : BaseViewModel
    {
        private bool alertOpened;
        public bool AlertOpened
        {
            get { return alertOpened; }
            set { SetProperty(ref alertOpened, value); }
        }

        private string alertSubtitle;
        public string AlertSubtitle
        {
            get { return alertSubtitle; }
            set { SetProperty(ref alertSubtitle, value); }
        }

        public ICommand ToogleAlertCommand { get; set; }
        public ICommand SubmitCommand { get; set; }

        public WelcomeViewModel()
        {
            ToogleAlertCommand = new Command(() =>
                AlertOpened = !AlertOpened);

            SubmitCommand = new Command(Submit);


        }
        public async void Submit()
        {
            await CheckPermissions();

            // A denied permission has already opened the alert, so no scanner is shown.
            if (!AlertOpened)
            {
                await Task.Delay(1000);
                var options = new MobileBarcodeScanningOptions();
                var scanner = new ZXingScannerPage(options, new QrCodeView());
                NavigationPage.SetHasNavigationBar(scanner, false);

                scanner.OnScanResult += result =>
                {
                    // The camera keeps reading frames until told to stop, so one code is taken once.
                    scanner.IsScanning = false;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The scanner is popped first, so that ReplaceAsync later removes the page
                        // under StartOnboarding, which is this welcome page. A stack of [Welcome,
                        // Scanner] becomes [Welcome], then [StartOnboarding].
                        await App.GlobalNavigation.PopAsync();
                        await GetAuthToken(result.Text);

                        if (!AlertOpened)
                        {
                            await App.GlobalNavigation.ReplaceAsync(new StartOnboarding());
                        }
                    });
                };
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.GlobalNavigation.PushAsync(scanner);
                });
            }
        }

        public async Task CheckPermissions()
        {
            var hasCameraPermission = await new PermissionsHelper().CheckCameraPermissions();
            if (!hasCameraPermission)
            {
                AlertSubtitle = AppStrings.ErrorsCamera;
                AlertOpened = true;
            }
        }

        public async Task GetAuthToken(string qrCode)
        {
            // The code must split into exactly two parts on single spaces. "KEY ID" passes, while
            // "KEY" or "KEY ID X" is rejected as invalid; two spaces in a row also produce an
            // extra empty part.
            var keys = qrCode.Split(' ');
            if (keys.Length == 2)
            {
                IsBusy = true;
                await Task.Delay(2000);

                try
                {
                    // Both values are saved only after the key check returns without throwing. A
                    // failed check leaves the earlier Preferences as they were and shows the error
                    // text.
                    await BiopassClient.CheckApiToken(keys[0]);
                    Preferences.Set("PreferencesApiKey", keys[0]);
                    Preferences.Set("ClientId", keys[1]);
                }
                catch (Exception e)
                {
                    AlertSubtitle = e.Message;
                    AlertOpened = true;
                }
                finally
                {
                    IsBusy = false;
                }
            }
            else
            {
                AlertSubtitle = "O QrCode lido é inválido";
                AlertOpened = true;
            }
        }
    }
}
