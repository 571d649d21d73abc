/*
 * Collects a new profile's name, face and fingerprint captures, checks that a name and at least
 * one biometry are present, then enrolls the user with the remote service and saves it locally.
 * Submit depends on Validate, which clears IsBusy and opens an alert on failure, so Submit returns
 * without further action when validation fails. After a successful save, MessagingInsertUser is
 * broadcast for subscribers of that message.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Collections.Generic;
using MireRix.Demo.DTOs;
using MireRix.Demo.WebServices;
using MireRix.Demo.Repository;
using MireRix.Demo.Utils;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace MireRix.Demo.ViewModels
{
    public class NewProfileViewModel : BaseViewModel
    {
        private string userName;
        public string UserName { get => userName; set => SetProperty(ref userName, value); }

        private byte[] userFace;
        public byte[] UserFace { get => userFace; set => SetProperty(ref userFace, value); }

        private IEnumerable<byte[]> userFingers;
        /// <summary>
        /// Materializes the assigned sequence with ToList, so later enumerations read a fixed list
        /// rather than re-running the source; null stays null.
        /// </summary>
        public IEnumerable<byte[]> UserFingers { get => userFingers; set => SetProperty(ref userFingers, value?.ToList()); }

        private bool alertOpened;

        public bool AlertOpened { get => alertOpened; set => SetProperty(ref alertOpened, value); }

        private string alertTitle;
        public string AlertTitle { get => alertTitle; set => SetProperty(ref alertTitle, value); }

        private string alertSubtitle;
        public string AlertSubtitle { get => alertSubtitle; set => SetProperty(ref alertSubtitle, value); }

        private string alertIcon;
        public string AlertIcon { get => alertIcon; set => SetProperty(ref alertIcon, value); }

        public ICommand ToogleAlertCommand { get; set; }
        public ICommand ShowPermissionErrorCommand { get; set; }

        public NewProfileViewModel()
        {
            ToogleAlertCommand = new Command(() => AlertOpened = !AlertOpened);
            ShowPermissionErrorCommand = new Command(ShowPermissionError);
        }

        /// <summary>
        /// Alert for camera access errors, triggered through ShowPermissionErrorCommand.
        /// </summary>
        private void ShowPermissionError()
        {
            AlertIcon = "icon_alert";
            AlertTitle = "Opss";
            AlertSubtitle = Resources.AppStrings.ErrorsCamera;
            AlertOpened = true;
        }

        /// <summary>
        /// The name is checked first, so a blank name with no biometry shows only the name error.
        /// Either failure also clears IsBusy, which Submit raised before calling this.
        /// </summary>
        public bool Validate()
        {
            if (string.IsNullOrWhiteSpace(UserName))
            {
                AlertIcon = "icon_alert";
                AlertTitle = "Opss";
                AlertSubtitle = Resources.AppStrings.MultibiometricsNewProfileNameErrorMessage;
                AlertOpened = true;
                IsBusy = false;
                return false;
            }
            // One biometry is enough: a face alone or fingers alone passes.
            if (UserFace == null && UserFingers == null)
            {
                AlertIcon = "icon_alert";
                AlertTitle = Resources.AppStrings.MultibiometricsNewProfileBiometryErrorTitle;
                AlertSubtitle = Resources.AppStrings.MultibiometricsNewProfileBiometryErrorMessage;
                AlertOpened = true;
                IsBusy = false;
                return false;
            }
            return true;
        }

        public async Task Submit()
        {
            IsBusy = true;

            if (Validate())
            {
                try
                {
                    // Fingers are sent without the first captured image, as in UpdateFinger.
                    var user = new UserDTO
                    {
                        Name = UserName,
                        ClientId = Preferences.Get("ClientId", "default"),
                        Face = UserFace,
                        Fingers = UserFingers?.Skip(1)
                    };

                    // Enrollment must succeed before the local upsert and the broadcast; a failure
                    // skips both.
                    await MultibiometricsService.Enroll(user);
                    var usersStored = new UsersRepository();
                    usersStored.UpsertUser(user);
                    MessagingCenter.Send<BaseViewModel>(this, "MessagingInsertUser");
                    IsBusy = false;
                }
                catch (Exception err)
                {
                    AlertIcon = "icon_alert";
                    AlertTitle = "Opss";
                    // Exception messages found in BiopassReturnMessages.Errors are mapped to their
                    // text; any other message falls back to the generic request error.
                    AlertSubtitle = BiopassReturnMessages.Errors.ContainsKey(err.Message) ? BiopassReturnMessages.Errors.GetValueOrDefault(err.Message) : Resources.AppStrings.ErrorsRequest;
                    AlertOpened = true;
                    IsBusy = false;
                }
            }
        }
    }
}
