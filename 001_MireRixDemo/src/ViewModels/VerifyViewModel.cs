/*
 * Checks a person, identified by UserName, against stored biometrics. Verify sends the client id,
 * the name, the fingers and the face to MultibiometricsService and shows the result in a dialog
 * with separate face and finger flags. Closing the dialog clears the inputs and calls the
 * RatingDialog. Validate, UserFace, UserFingers and the alert fields are inherited from
 * NewProfileViewModel.
 */
using System;
using System.Linq;
using System.Windows.Input;
using MireRix.Demo.Components;
using MireRix.Demo.DTOs;
using MireRix.Demo.Repository;
using MireRix.Demo.Resources;
using MireRix.Demo.WebServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.BioPass.FingerCapture;

namespace MireRix.Demo.ViewModels
{
    public class VerifyViewModel : NewProfileViewModel
    {
        RatingDialog _rate;
        public ICommand VerifyCommand { get; set; }
        public ICommand CloseVerifyDialogCommand { get; set; }

        private bool faceCompareMatch;
        public bool FaceCompareMatch
        {
            get { return faceCompareMatch; }
            set { SetProperty(ref faceCompareMatch, value); }
        }

        private bool fingerCompareMatch;
        public bool FingerCompareMatch
        {
            get { return fingerCompareMatch; }
            set { SetProperty(ref fingerCompareMatch, value); }
        }

        private bool verifyDialogOpened;
        public bool VerifyDialogOpened
        {
            get { return verifyDialogOpened; }
            set { SetProperty(ref verifyDialogOpened, value); }
        }

        public VerifyViewModel(RatingDialog rate)
        {
            _rate = rate;
            VerifyCommand = new Command(Verify);
            CloseVerifyDialogCommand = new Command(CloseVerifyDialog);
        }

        /// <summary>
        /// Clears the results and the inputs so the next verification starts empty, then asks the
        /// rating dialog for a "Multibiometrics" "Verify" rating.
        /// </summary>
        public void CloseVerifyDialog()
        {
            VerifyDialogOpened = false;
            FaceCompareMatch = false;
            FingerCompareMatch = false;
            UserFace = null;
            UserFingers = null;
            UserName = "";
            _rate.Rate("Multibiometrics", "Verify");
        }

        public async void Verify()
        {
            IsBusy = true;

            if (Validate())
            {
                try
                {
                    IsBusy = true;
                    string apiClientId = Preferences.Get("ClientId", "default");
                    string externalId = UserName;

                    // Every entry of UserFingers except the first is sent; a null list is passed
                    // on as null.
                    var verifyResult = await MultibiometricsService.Verify(apiClientId, externalId, UserFingers?.Skip(1), UserFace);

                    FaceCompareMatch = verifyResult.Person.MatchDetails?.FaceMatched == true;
                    // A missing MatchDetails makes both flags false, since both null == true and
                    // null < 10 are false. For example, 3 non-matched fingers gives true, while 10
                    // gives false.
                    FingerCompareMatch = verifyResult.Person.MatchDetails?.NonMatchedFingers.Count < 10;
                    VerifyDialogOpened = true;

                }
                catch (Exception ex)
                {
                    AlertIcon = "icon_alert";
                    AlertTitle = "Opss";
                    AlertSubtitle = ex.Message;
                    AlertOpened = true;
                }
                finally {
                    IsBusy = false;
                }
            }
        }
    }
}
