/*
 * Drives the multibiometric demo screen: a user signs in by face or fingerprint capture, then can
 * pick another stored user to verify against, run a one-to-many identification, or add a missing
 * face or fingerprints to their own profile. Login checks the captures against SelectedUser and,
 * on a match, loads the stored users for the saved client id. Each method that calls the service
 * catches failures and reports them through the shared AlertTitle, AlertSubtitle, AlertIcon and
 * AlertOpened properties. CanSkipVerifyValidation carries state from CompareValidation to
 * SkipAlert. IsBusy, IsBusyFinger and Identifying are raised around remote calls for bound views.
 */
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using System.Collections.Generic;
using MireRix.Demo.DTOs;
using System.Linq;
using MireRix.Demo.WebServices;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Collections.ObjectModel;
using Plugin.CameraView.Abstractions;
using MireRix.Demo.Views;
using MireRix.Demo.Enums;
using MireRix.Demo.Repository;
using MireRix.Demo.Components;

namespace MireRix.Demo.ViewModels
{
    public class MultibiometricViewModel : BaseViewModel
    {
        /// <summary>
        /// Used after the identify and verify result dialogs close; the feature and action names
        /// are passed to Rate.
        /// </summary>
        private RatingDialog _rateModal;
        private ObservableCollection<UserDTO> users;

        public ObservableCollection<UserDTO> Users
        {
            get { return users; }
            set { SetProperty(ref users, value); }
        }
        public UserDTO SelectedUser { get; set; }
        /// <summary>
        /// The comparison target is the first user whose Selected flag is true. UserSelected clears
        /// the previous flag before setting a new one. Because this is computed, it raises no
        /// change notification itself, so UserSelected raises it by hand.
        /// </summary>
        public UserDTO UserToCompare => Users.FirstOrDefault(user => user.Selected == true);
        /// <summary>
        /// Computed from SelectedUser, so UpdateFace and UpdateFinger raise its change notification
        /// by hand after they replace a biometry.
        /// </summary>
        public bool HasFaceAndFinger => SelectedUser.Face != null && SelectedUser.Fingers != null;

        private bool isBusyFinger;
        public bool IsBusyFinger { get => isBusyFinger; set => SetProperty(ref isBusyFinger, value); }

        private bool updateBiometryOpened;
        public bool UpdateBiometryOpened { get => updateBiometryOpened; set => SetProperty(ref updateBiometryOpened, value); }

        private bool alertOpened;
        public bool AlertOpened { get => alertOpened; set => SetProperty(ref alertOpened, value); }

        private string alertTitle;
        public string AlertTitle { get => alertTitle; set => SetProperty(ref alertTitle, value); }

        private string alertSubtitle;
        public string AlertSubtitle { get => alertSubtitle; set => SetProperty(ref alertSubtitle, value); }

        private string alertIcon;
        public string AlertIcon { get => alertIcon; set => SetProperty(ref alertIcon, value); }

        private bool selectBiometriesDialogOpened;
        public bool SelectBiometriesDialogOpened { get => selectBiometriesDialogOpened; set => SetProperty(ref selectBiometriesDialogOpened, value); }

        private byte[] faceToIdentify;
        /// <summary>
        /// Setting either capture also notifies IdentifyDisabled, which depends on both.
        /// </summary>
        public byte[] FaceToIdentify { get => faceToIdentify; set { SetProperty(ref faceToIdentify, value); OnPropertyChanged(nameof(IdentifyDisabled)); } }

        private List<byte[]> fingersToIdentify;
        public List<byte[]> FingersToIdentify { get => fingersToIdentify; set { SetProperty(ref fingersToIdentify, value); OnPropertyChanged(nameof(IdentifyDisabled)); } }
        /// <summary>
        /// Identification is enabled once at least one of face or fingers is captured; only both
        /// being null disables it.
        /// </summary>
        public bool IdentifyDisabled => FaceToIdentify == null && FingersToIdentify == null;

        private bool identifyDialogOpened;
        public bool IdentifyDialogOpened { get => identifyDialogOpened; set => SetProperty(ref identifyDialogOpened, value); }

        private bool identifying;
        public bool Identifying { get => identifying; set => SetProperty(ref identifying, value); }

        /// <summary>
        /// Three states: null when no verify alert is pending; true when CompareValidation found
        /// the other modality on both users, so SkipAlert may go straight to Compare; false when it
        /// did not.
        /// </summary>
        private bool? canSkipVerifyValidation;
        public bool? CanSkipVerifyValidation { get => canSkipVerifyValidation; set => SetProperty(ref canSkipVerifyValidation, value); }
        private bool verifyDialogOpened;
        public bool VerifyDialogOpened { get => verifyDialogOpened; set => SetProperty(ref verifyDialogOpened, value); }
        private bool faceCompareMatch;
        public bool FaceCompareMatch { get => faceCompareMatch; set => SetProperty(ref faceCompareMatch, value); }
        private bool fingerCompareMatch;
        public bool FingerCompareMatch { get => fingerCompareMatch; set => SetProperty(ref fingerCompareMatch, value); }
        public ICommand UserSelectedCommand { get; set; }
        public ICommand ToogleSelectBiometriesDialogCommand { get; set; }
        public ICommand CloseSelectBiometriesDialogCommmand { get; set; }
        public ICommand ToogleIdentifyDialogCommand { get; set; }
        public ICommand ToogleVerifyDialogCommand { get; set; }
        public ICommand ToogleAlertDialogCommand { get; set; }
        public ICommand IdentifyCommand { get; set; }
        public ICommand CompareCommand { get; set; }
        public ICommand ToogleUpdateButtomCommand { get; set; }
        public ICommand UpdateBiometryCommand { get; set; }
        public ICommand SkipAlertCommand { get; set; }
        public ICommand SetIdentifyFaceCommand { get; set; }
        public ICommand SetIdentifyFingerCommand { get; set; }

        private bool logged;
        public bool Logged { get => logged; set => SetProperty(ref logged, value); }

        /// <summary>
        /// Results of the last Identify, with the highest score first.
        /// </summary>
        public ObservableCollection<IdentifyPerson> IdentifiedUsers { get; set; }

        public MultibiometricViewModel(UserDTO user, RatingDialog ratingModal)
        {
            _rateModal = ratingModal;
            SelectedUser = user;
            Users = new ObservableCollection<UserDTO>();
            IdentifiedUsers = new ObservableCollection<IdentifyPerson>();
            UserSelectedCommand = new Command<UserDTO>(UserSelected);
            // Closing the identify or verify result dialog also asks the rating dialog for
            // feedback on that action.
            ToogleIdentifyDialogCommand = new Command(() =>
            {
                IdentifyDialogOpened = false;
                _rateModal.Rate("Multibiometrics", "Identify");
            });
            ToogleVerifyDialogCommand = new Command(() =>
            {
                VerifyDialogOpened = false;
                _rateModal.Rate("Multibiometrics", "Verify");
            });
            ToogleAlertDialogCommand = new Command(() => { AlertOpened = !AlertOpened; });
            IdentifyCommand = new Command(Identify);
            CompareCommand = new Command(CompareValidation);
            UpdateBiometryCommand = new Command(UpdateBiometry);
            ToogleUpdateButtomCommand = new Command(() => UpdateBiometryOpened = !UpdateBiometryOpened);
            SkipAlertCommand = new Command(SkipAlert);
            ToogleSelectBiometriesDialogCommand = new Command(() => SelectBiometriesDialogOpened = !SelectBiometriesDialogOpened);
            CloseSelectBiometriesDialogCommmand = new Command(CloseSelectBiometriesDialog);
            SetIdentifyFaceCommand = new Command(SetIdentifyFace);
            SetIdentifyFingerCommand = new Command(SetIdentifyFinger);
        }

        /// <summary>
        /// This is async void, so callers cannot await it, and every outcome has to show through
        /// the busy flags and alert properties. Face login sends only the first image, and finger
        /// login sends all but the first. Only the matching busy flag is raised: for example, a
        /// Finger login sets IsBusyFinger true and IsBusy false.
        /// </summary>
        public async void Login(IEnumerable<byte[]> images, LoginTypeEnum loginType)
        {
            IsBusy = loginType == LoginTypeEnum.Face;
            IsBusyFinger = loginType == LoginTypeEnum.Finger;

            try
            {
                var verifyResponse = loginType == LoginTypeEnum.Face ?
                    await MultibiometricsService.VerifyFace(SelectedUser, images.ElementAt(0)) :
                    await MultibiometricsService.VerifyFinger(SelectedUser, images.Skip(1));

                // Only a positive match loads users and, after LoadUsers' delay, sets Logged. A
                // non-match shows the login error alert and leaves Logged unchanged.
                if (verifyResponse.Person.Match)
                {
                    await LoadUsers();
                }
                else
                {
                    AlertIcon = "icon_alert";
                    AlertTitle = Resources.AppStrings.MultibiometricsLoginErrorTitle;
                    AlertSubtitle = Resources.AppStrings.MultibiometricsLoginError;
                    AlertOpened = true;
                }

                IsBusy = false;
                IsBusyFinger = false;
            }
            catch (Exception exception)
            {
                AlertIcon = "icon_alert";
                AlertTitle = Resources.AppStrings.MultibiometricsLoginErrorTitle;
                AlertSubtitle = exception.Message;
                AlertOpened = true;
                IsBusy = false;
                IsBusyFinger = false;
            }
        }

        /// <summary>
        /// Replaces Users with the locally stored users for the client id kept in preferences, or
        /// for "default" when none is stored. Assigning a new collection goes through the Users
        /// setter, so bound views are notified. Logged is set only after a fixed two-second wait.
        /// </summary>
        public async Task LoadUsers()
        {
            var usersStored = new UsersRepository();
            var users = usersStored.GetUsers(Preferences.Get("ClientId", "default"));
            Users = new ObservableCollection<UserDTO>(users);

            await Task.Delay(2000);
            Logged = true;
        }

        /// <summary>
        /// Opens the back camera. Each captured picture is stored as the face to identify, on the
        /// UI thread so bindings update there. The camera page is pushed but not popped here.
        /// </summary>
        public async void SetIdentifyFace()
        {
            TakePhotoView takePhotoView = new TakePhotoView(CameraOptions.Back);
            takePhotoView.OnTakePhoto += async (object sender, CameraEventArgs e) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    FaceToIdentify = e.Picture;
                });
            };
            await App.GlobalNavigation.PushAsync(takePhotoView);
        }

        /// <summary>
        /// The capture callback first pops the capture page, then keeps every picture except the
        /// first as the fingers to identify. Both steps run on the UI thread.
        /// </summary>
        public async void SetIdentifyFinger()
        {
            await App.GlobalNavigation.PushAsync(new TouchlessView((pictures) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.GlobalNavigation.PopAsync();
                    FingersToIdentify = pictures.Skip(1).ToList();
                });
            }));
        }

        /// <summary>
        /// Cancelling the selection discards both captures, which also disables identification.
        /// </summary>
        public void CloseSelectBiometriesDialog()
        {
            FaceToIdentify = null;
            FingersToIdentify = null;
            SelectBiometriesDialogOpened = false;
        }

        /// <summary>
        /// Sends the client id with whichever captures are set (either may be null) and rebuilds
        /// IdentifiedUsers from the response. Captures are cleared only on success, so after a
        /// failure the same images are still in place for another attempt.
        /// </summary>
        public async void Identify()
        {
            try
            {
                SelectBiometriesDialogOpened = false;
                Identifying = true;
                IdentifiedUsers.Clear();

                var identifyResponse = await MultibiometricsService.Identify(SelectedUser.ClientId, FaceToIdentify, FingersToIdentify);
                // Sorting before the loop puts IdentifiedUsers in best-match-first order; for
                // example, scores 0.4, 0.9, 0.7 become 0.9, 0.7, 0.4.
                identifyResponse.Person = identifyResponse.Person.OrderByDescending(p => p.Score).ToList();
                foreach (var user in identifyResponse.Person)
                {
                    // Service results are matched to local users by comparing CustomID with the
                    // stored Name. A hit copies the stored face onto the result. Unmatched results
                    // are still added, with Face as returned.
                    var appUser = Users.FirstOrDefault(appUser => appUser.Name == user.CustomID);
                    if (appUser != null) user.Face = appUser.Face;
                    IdentifiedUsers.Add(user);
                }

                FaceToIdentify = null;
                FingersToIdentify = null;
                IdentifyDialogOpened = true;
            }
            catch (Exception err)
            {
                AlertIcon = "icon_alert";
                AlertTitle = "Opss";
                AlertSubtitle = err.Message;
                AlertOpened = true;
            }
            finally
            {
                Identifying = false;
            }
        }

        /// <summary>
        /// Decides whether a verification can run. With no target picked, it opens the verify view
        /// instead. Otherwise it checks fingers before face. If the signed-in user lacks a modality
        /// the target has, it shows an add-biometry alert and records whether the other modality
        /// exists on both sides. Example: the selected user has only a face and the target has a
        /// face and fingers. The finger branch fires with CanSkipVerifyValidation true, so
        /// SkipAlert can go on to compare faces.
        /// </summary>
        public async void CompareValidation()
        {
            if (UserToCompare == null)
            {
                await App.GlobalNavigation.PushAsync(new Views.Multibiometrics.MultibiometricsVerifyView());
            }
            else if ((SelectedUser.Fingers == null) && UserToCompare.Fingers != null)
            {
                CanSkipVerifyValidation = SelectedUser.Face != null && UserToCompare.Face != null;
                AlertIcon = "multibiometrics_finger";
                AlertTitle = "Adicione sua digital";
                AlertSubtitle = "Seu perfil ainda não possui biometria digital.Adicione - a para ativar a opção de verificação biométrica por digital.";
                AlertOpened = true;
            }
            else if (SelectedUser.Face == null && UserToCompare.Face != null)
            {
                CanSkipVerifyValidation = SelectedUser.Fingers != null && UserToCompare.Fingers != null;
                AlertIcon = "icon_face";
                AlertTitle = "Adicione uma foto";
                AlertSubtitle = "Seu perfil ainda não possui verificação por face. Adicione uma foto para ativar opção de biometria facial.";
                AlertOpened = true;
            }
            else
            {
                // Reached when, for each modality, either the selected user has it or the target
                // lacks it.
                Compare();
            }
        }

        /// <summary>
        /// Skip action of the add-biometry alert. When a shared modality was found, it compares
        /// anyway; Compare closes the alert and resets the flag itself. Otherwise it dismisses the
        /// alert and clears the pending state.
        /// </summary>
        public void SkipAlert()
        {
            if (CanSkipVerifyValidation == true)
            {
                Compare();
                return;
            }

            AlertOpened = false;
            CanSkipVerifyValidation = null;
        }

        /// <summary>
        /// Verifies the selected user's stored biometrics against the target user, with one call
        /// per modality the selected user has. A modality the selected user lacks is not sent, so
        /// its match flag keeps its previous value. The result dialog opens only when every call
        /// made succeeds.
        /// </summary>
        public async void Compare()
        {
            try
            {
                AlertOpened = false;
                CanSkipVerifyValidation = null;
                IsBusy = true;

                if (SelectedUser.Face != null)
                {
                    var selectedFaceComapre = await MultibiometricsService.VerifyFace(UserToCompare, SelectedUser.Face);
                    FaceCompareMatch = selectedFaceComapre.Person.Match;
                }

                if (SelectedUser.Fingers != null)
                {
                    var selectedFingerComapre = await MultibiometricsService.VerifyFinger(UserToCompare, SelectedUser.Fingers);
                    FingerCompareMatch = selectedFingerComapre.Person.Match;
                }

                VerifyDialogOpened = true;
            }
            catch (Exception err)
            {
                AlertIcon = "icon_alert";
                AlertTitle = "Opss";
                AlertSubtitle = err.Message;
                AlertOpened = true;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Adds whichever biometry the profile lacks, face first. A user missing both is sent to
        /// the front camera; only a user who already has a face is sent to finger capture. With
        /// both present, nothing opens. The navigation pushes are not awaited.
        /// </summary>
        public void UpdateBiometry()
        {
            AlertOpened = false;
            CanSkipVerifyValidation = null;
            if (SelectedUser.Face == null) {
                TakePhotoView takePhotoView = new TakePhotoView(CameraOptions.Front);
                takePhotoView.OnTakePhoto += async (object sender, CameraEventArgs e) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        UpdateFace(e.Picture);
                    });
                };
                App.GlobalNavigation.PushAsync(takePhotoView);
            }
            else if (SelectedUser.Fingers == null)
            {
                App.GlobalNavigation.PushAsync(new TouchlessView((buffers) =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await App.GlobalNavigation.PopAsync();
                        // UpdateFinger drops the first buffer itself, so the full list is passed
                        // here.
                        UpdateFinger(buffers.ToList());
                    });
                }));
            }
        }

        /// <summary>
        /// Applies the new face at once, so HasFaceAndFinger updates immediately, then saves it
        /// remotely and locally. If the update fails, the previous face is restored from a cloned
        /// copy.
        /// </summary>
        public async void UpdateFace(byte[] image)
        {
            // Clone copies the array, so the backup is unaffected by later writes into the old
            // buffer; a null face stays null through the conditional access.
            var faceBackup = (SelectedUser.Face?.Clone()) as byte[];
            SelectedUser.Face = image;
            OnPropertyChanged(nameof(HasFaceAndFinger));

            IsBusy = true;
            Identifying = true;

            try
            {
                // The remote update runs before the local upsert, so a service failure leaves the
                // stored copy untouched.
                await MultibiometricsService.Update(SelectedUser);
                var usersStored = new UsersRepository();
                usersStored.UpsertUser(SelectedUser);
                await Task.Delay(2000);
                AlertTitle = "Foto adicionada";
                AlertIcon = "icon_face";
                AlertSubtitle = "Agora você já pode utilzar o sistema de validação por face.";
                AlertOpened = true;
            }
            catch (Exception err)
            {
                SelectedUser.Face = faceBackup;
                OnPropertyChanged(nameof(HasFaceAndFinger));
                AlertTitle = "Opss";
                AlertIcon = "icon_alert";
                AlertSubtitle = err.Message;
                AlertOpened = true;

            }
            finally
            {
                // Runs on failure too, so Users is rebuilt from storage and MessagingInsertUser is
                // sent even when nothing was saved.
                await LoadUsers();
                MessagingCenter.Send<BaseViewModel>(this, "MessagingInsertUser");
                IsBusy = false;
                Identifying = false;
            }
        }

        /// <summary>
        /// Same flow as UpdateFace but for fingers. The first image is dropped, and IsBusyFinger is
        /// used instead of IsBusy. For example, four buffers store the last three.
        /// </summary>
        public async void UpdateFinger(List<byte[]> images)
        {
            // The backup is a deferred query, so no clone is made now. Each enumeration of the
            // restored value clones the arrays of the previous sequence afresh.
            var fingerBackup = SelectedUser.Fingers?.Select(el => (byte[])el.Clone());
            SelectedUser.Fingers = images.Skip(1);
            OnPropertyChanged(nameof(HasFaceAndFinger));

            IsBusyFinger = true;
            Identifying = true;

            try
            {
                await MultibiometricsService.Update(SelectedUser);
                var usersStored = new UsersRepository();
                usersStored.UpsertUser(SelectedUser);
                await Task.Delay(2000);
                AlertTitle = "Suas digitais foram adicionadas";
                AlertIcon = "multibiometrics_finger";
                AlertSubtitle = "Agora você já pode utilzar o sistema de validação por impressão digital.";
                AlertOpened = true;
            }
            catch (Exception err)
            {
                SelectedUser.Fingers = fingerBackup;
                OnPropertyChanged(nameof(HasFaceAndFinger));
                AlertTitle = "Opss";
                AlertIcon = "icon_alert";
                AlertSubtitle = err.Message;
                AlertOpened = true;

            }
            finally
            {
                await LoadUsers();
                MessagingCenter.Send<BaseViewModel>(this, "MessagingInsertUser");
                IsBusyFinger = false;
                Identifying = false;
            }
        }

        /// <summary>
        /// Keeps the compare target to one flagged user. Passing null, or a user with a different
        /// Id, clears the current target's flag, and the new user is then flagged. Example: with A
        /// selected, tapping B sets A false and B true; tapping A again leaves A selected, since
        /// selection does not toggle.
        /// </summary>
        public void UserSelected(UserDTO user)
        {
            if ((UserToCompare != null && user == null) || (UserToCompare != null && user != null && UserToCompare.Id != user.Id))
            {
                UserToCompare.Selected = false;
            }
            if (user != null) user.Selected = true;
            // UserToCompare is computed, so bindings need this explicit notification.
            OnPropertyChanged(nameof(UserToCompare));
        }
    }
}
