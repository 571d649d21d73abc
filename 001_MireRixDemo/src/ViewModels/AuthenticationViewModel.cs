/*
 * Runs an access check in which a user is picked by scanning a QR code and is then confirmed by a
 * face photo or a finger capture, which MultibiometricsService verifies. LoadQrCode looks up
 * SelectedUser through UsersRepository and pushes a ValidationView bound to this same instance, so
 * the face and finger commands that follow work on the user it set. Each outcome is reported
 * through the shared alert properties. A match also sets Authenticated, and closing that alert
 * then calls ValidateAccess, which sends the user to AuthenticationService. IsBusy stops a second
 * capture or validation from starting while one is running, and RestartValidation pops back and
 * clears the user.
 */
using MireRix.Demo.DTOs;
using MireRix.Demo.Repository;
using System.Windows.Input;
using Xamarin.Forms;
using MireRix.Demo.Views.Captures;
using MireRix.Demo.Resources;
using MireRix.Demo.Views.Authentication;
using MireRix.Demo.Views;
using MireRix.Demo.WebServices;
using Plugin.CameraView.Abstractions;
using System.Linq;

namespace MireRix.Demo.ViewModels
{
    public class AuthenticationViewModel : BaseViewModel
    {
        /// <summary>
        /// Set only by AuthenticationSuccess and cleared by Reset; CloseAlertCommand reads it to
        /// decide whether access gets validated.
        /// </summary>
        private bool authenticated;
        private bool alertOpened;
        private string alertTitle;
        private string alertSubtitle;
        private string alertIcon;

        public ICommand LoadQrCodeCommand { get; set; }
        public ICommand CloseAlertCommand { get; set; }
        public ICommand FaceAuthenticateCommand { get; set; }
        public ICommand FingerAuthenticateCommand { get; set; }
        public ICommand ValidateAccessCommand { get; set; }
        /// <summary>
        /// Null until a QR scan resolves a user, and cleared again by Reset; HasFaceAndFinger and
        /// both verification paths read it, so they expect a user to be loaded.
        /// </summary>
        public UserDTO SelectedUser { get; set; }

        public bool HasFaceAndFinger
        {
            // True only when the user has both a face entry and a fingers entry.
            get { return SelectedUser.Face != null && SelectedUser.Fingers != null; }
        }

        public bool Authenticated
        {
            get { return authenticated; }
            set { SetProperty(ref authenticated, value); }
        }
        public bool AlertOpened
        {
            get { return alertOpened; }
            set { SetProperty(ref alertOpened, value); }
        }
        public string AlertTitle
        {
            get { return alertTitle; }
            set { SetProperty(ref alertTitle, value); }
        }
        public string AlertSubtitle
        {
            get { return alertSubtitle; }
            set { SetProperty(ref alertSubtitle, value); }
        }
        public string AlertIcon
        {
            get { return alertIcon; }
            set { SetProperty(ref alertIcon, value); }
        }

        public AuthenticationViewModel()
        {
            LoadQrCodeCommand = new Command(LoadQrCode);
            // Access is validated only after a successful check. ValidateAccess is async void and is
            // not awaited, so the alert closes before the validation call finishes.
            CloseAlertCommand = new Command(() =>
            {
                if (Authenticated) ValidateAccess();
                AlertOpened = false;
            });
            FaceAuthenticateCommand = new Command(FaceAuthenticate);
            // This command does not call ValidateAccess: it restarts the flow by popping the
            // current page and clearing the user.
            ValidateAccessCommand = new Command(RestartValidation);
            FingerAuthenticateCommand = new Command(FingerAuthenticate);
        }

        /// <summary>
        /// Clears the chosen user and the success flag so the next scan starts fresh; the alert
        /// fields keep their values.
        /// </summary>
        public void Reset()
        {
            SelectedUser = null;
            Authenticated = false;
        }

        /// <summary>
        /// Pushes a ZXing scanner page. When a code is read, the scanner is popped, the code text
        /// is used as the user id, and a ValidationView bound to this view model is pushed. Any
        /// exception from the lookup or the navigation is shown in the alert instead.
        /// </summary>
        public void LoadQrCode()
        {
            var options = new ZXing.Mobile.MobileBarcodeScanningOptions();
            var scanner = new ZXing.Net.Mobile.Forms.ZXingScannerPage(options, new QrCodeView() { });
            NavigationPage.SetHasNavigationBar(scanner, false);
            scanner.OnScanResult += (result) =>
            {
                // The camera keeps reading frames until told to stop, so one code is taken once.
                scanner.IsScanning = false;
                // The result is handled on the main thread because it changes navigation and bound
                // properties.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // The scanner page is popped first, so the validation page goes on top of
                        // the page that started the scan rather than on top of the scanner.
                        await App.GlobalNavigation.PopAsync();
                        UsersRepository _usersRepository = new UsersRepository();
                        SelectedUser = _usersRepository.GetUserById(result.Text);
                        var validationView = new ValidationView { BindingContext = this };
                        await App.GlobalNavigation.PushAsync(validationView);
                    }
                    catch (System.Exception ex)
                    {
                        AlertIcon = "icon_alert";
                        AlertTitle = "Opss...";
                        AlertSubtitle = ex.Message;
                        AlertOpened = true;
                    }
                    finally
                    {
                        IsBusy = false;
                    }

                });
            };

            Device.BeginInvokeOnMainThread(async () =>
            {
                await App.GlobalNavigation.PushAsync(scanner);
            });
        }

        /// <summary>
        /// Shows the shared failure alert with the multibiometrics login error texts; Authenticated
        /// is left unchanged.
        /// </summary>
        public void AuthenticationError()
        {
            AlertIcon = "icon_alert";
            AlertTitle = AppStrings.MultibiometricsLoginErrorTitle;
            AlertSubtitle = AppStrings.MultibiometricsLoginError;
            AlertOpened = true;
        }

        /// <summary>
        /// Shows the success alert and sets Authenticated, so closing this alert runs
        /// ValidateAccess through CloseAlertCommand.
        /// </summary>
        public void AuthenticationSuccess()
        {
            AlertIcon = "icon_success";
            AlertTitle = AppStrings.AuthenticationSuccessTitle;
            AlertSubtitle = AppStrings.AuthenticationSuccess;
            AlertOpened = true;
            Authenticated = true;
        }

        /// <summary>
        /// Does nothing while IsBusy is set. Otherwise it opens a front-camera photo page and
        /// checks the taken photo against SelectedUser. A non-match is raised as an exception, so
        /// it ends in the same error alert as a service failure.
        /// </summary>
        public async void FaceAuthenticate()
        {
            if (!IsBusy)
            {
                IsBusy = true;
                TakePhotoView takePhotoView = new TakePhotoView(CameraOptions.Front);
                // Without this handler a cancelled capture would leave IsBusy set, and every later
                // face, finger or validation attempt would be ignored.
                takePhotoView.OnCancel += (s, e) => IsBusy = false;

                takePhotoView.OnTakePhoto += async (s, e) =>
                {
                    try
                    {
                        var multibiometricsResp = await MultibiometricsService.VerifyFace(SelectedUser, e.Picture);

                        if (!multibiometricsResp.Person.Match)
                        {
                            throw new System.Exception();
                        }
                        AuthenticationSuccess();
                    }
                    catch (System.Exception)
                    {
                        AuthenticationError();
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                };

                await App.GlobalNavigation.PushAsync(takePhotoView);
            }
        }

        /// <summary>
        /// Opens the touchless finger capture page. Its callback gets the captured buffers and runs
        /// the verification on the main thread after popping that page. A non-match or any
        /// exception opens the error alert, and a match calls AuthenticationSuccess.
        /// </summary>
        public async void FingerAuthenticate()
        {
            if (!IsBusy)
            {
                IsBusy = true;
                // Records whether the capture callback ran, so the Disappearing handler knows the
                // verification path will release IsBusy.
                var captured = false;
                var touchlessView = new TouchlessView((buffers) =>
                {
                    captured = true;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            await App.GlobalNavigation.PopAsync();

                            // The first buffer is dropped and only the rest are sent; for example,
                            // with four buffers, the second to fourth are verified.
                            var multibiometricsResp = await MultibiometricsService.VerifyFinger(SelectedUser, buffers.ToList().Skip(1));

                            if (!multibiometricsResp.Person.Match)
                            {
                                throw new System.Exception();
                            }
                            AuthenticationSuccess();
                        }
                        catch (System.Exception)
                        {
                            AlertIcon = "icon_alert";
                            AlertTitle = AppStrings.MultibiometricsLoginErrorTitle;
                            AlertSubtitle = AppStrings.MultibiometricsLoginError;
                            AlertOpened = true;
                        }
                        finally
                        {
                            IsBusy = false;
                        }
                    });
                });
                // Leaving the capture page without a capture ends the busy state here.
                touchlessView.Disappearing += (s, e) =>
                {
                    if (!captured) IsBusy = false;
                };
                await App.GlobalNavigation.PushAsync(touchlessView);
            }
        }

        /// <summary>
        /// Pops the current page first and only then clears the user and the success flag.
        /// </summary>
        public async void RestartValidation()
        {
            await App.GlobalNavigation.PopAsync();
            Reset();
        }

        /// <summary>
        /// Skipped while another operation holds IsBusy; a failure is shown in the alert.
        /// </summary>
        public async void ValidateAccess()
        {
            if (!IsBusy)
            {
                try
                {
                    IsBusy = true;
                    // The user sent here is the one picked by the QR scan; this runs after a
                    // success alert is closed, or on a direct call.
                    await AuthenticationService.ValidateAuthentication(SelectedUser, true);
                }
                catch (System.Exception ex)
                {
                    AlertTitle = "Opss...";
                    AlertSubtitle = ex.Message;
                    AlertIcon = "icon_alert";
                    AlertOpened = true;
                }
                finally
                {
                    IsBusy = false;
                }
            }
        }
    }
}
