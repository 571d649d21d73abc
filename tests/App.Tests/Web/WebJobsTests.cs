using System.Linq;
using App.Tests.Biometrics;
using App.Tests.Support;
using BiopassServer;
using MireRix.Demo.Components;
using MireRix.Demo.Repository;
using MireRix.Demo.Resources;
using MireRix.Demo.ViewModels;
using MireRix.Demo.Views;
using MireRix.Demo.Views.Authentication;
using MireRix.Demo.Views.Crowding;
using MireRix.Demo.Views.Multibiometrics;
using MireRix.Demo.Views.StartOnboarding;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using static App.Tests.Web.WebKit;

namespace App.Tests.Web
{
    /// <summary>Each screen that calls the server, driven from the app against the server stand-in.</summary>
    public class WebJobsTests
    {
        /// <summary>
        /// The QR text is the API key, a space, then the client id; onboarding must store both in
        /// preferences and push StartOnboarding exactly once.
        /// </summary>
        [Fact]
        public void QrOnboardingWithAGoodKeyStoresKeyAndClient()
        {
            using var app = AppDriver.Start();
            var client = NewClient();
            // Counts each push of StartOnboarding onto the main navigation page; the assertion
            // below expects one even though the code is seen on two frames.
            var pushed = 0;
            ((NavigationPage)app.App.MainPage).Pushed += (sender, e) => pushed += e.Page is StartOnboarding ? 1 : 0;
            // The camera starts on a blank picture, so the scanner sees the code only when
            // ScanTwice points at it.
            app.Camera(Blank());
            app.Tap(AppStrings.WelcomeButton);
            app.ScanTwice(Qr(AppDriver.TestKey + " " + client));
            app.RunUntil(() => app.CurrentPage is StartOnboarding);
            // Gives any late second push three seconds to happen before the count and the stack
            // are checked.
            app.Wait(3000);
            Assert.Equal(1, pushed);
            // The onboarding page must be the only page in the global stack, not one stacked over
            // the welcome page.
            Assert.IsType<StartOnboarding>(Assert.Single(MireRix.Demo.App.GlobalNavigation.NavigationStack));
            Assert.Equal(AppDriver.TestKey, Preferences.Get("PreferencesApiKey", ""));
            Assert.Equal(client, Preferences.Get("ClientId", ""));
        }

        /// <summary>
        /// A wrong key must show the server's refusal text and leave no key in preferences.
        /// </summary>
        [Fact]
        public void QrOnboardingWithABadKeyShowsTheServerMessage()
        {
            using var app = AppDriver.Start();
            // The camera already shows the QR before the welcome button is tapped, so the scanner
            // reads it as soon as it opens.
            app.Camera(Qr("wrong-key " + NewClient()));
            app.Tap(AppStrings.WelcomeButton);
            app.RunUntil(() => app.Screen.Contains("Chave de API inválida."));
            Assert.False(Preferences.ContainsKey("PreferencesApiKey"));
        }

        /// <summary>
        /// Enrolling with a name and a face must return to MainView with the profile listed and
        /// store exactly one local user of that name that has face bytes.
        /// </summary>
        [Fact]
        public void NewProfileWithNameAndFaceIsListed()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Tap(AppStrings.MultibiometricsNewProfile);
            app.Tap(AppStrings.MultibiometricsNewProfileFaceButton);
            app.TakePhoto(Face(1));
            app.Type(AppStrings.MultibiometricsNewProfileNamePlaceholder, "Ana");
            app.Tap(AppStrings.MultibiometricsNewProfileSave);
            app.RunUntil(() => app.CurrentPage is MainView && app.Screen.Contains("Ana"));
            Assert.Single(new UsersRepository().GetUsers(Preferences.Get("ClientId", "")), user => user.Name == "Ana" && user.Face != null);
        }

        /// <summary>
        /// A name made only of spaces counts as blank and must bring up the name error message.
        /// </summary>
        [Fact]
        public void NewProfileWithABlankNameShowsTheNameError()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Tap(AppStrings.MultibiometricsNewProfile);
            app.Type(AppStrings.MultibiometricsNewProfileNamePlaceholder, "  ");
            app.Tap(AppStrings.MultibiometricsNewProfileSave);
            app.RunUntil(() => app.Screen.Contains(AppStrings.MultibiometricsNewProfileNameErrorMessage));
        }

        /// <summary>
        /// A long press offers deletion; after confirming, the profile must leave the screen, the
        /// server's store for this client and the local repository.
        /// </summary>
        [Fact]
        public void DeletingAProfileRemovesItHereAndOnTheServer()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Seed("Ana", Face(1));
            app.LongPress("Ana");
            app.Answer("Excluir");
            // Both conditions are polled together, so the wait ends only once the screen and the
            // server agree.
            app.RunUntil(() => !app.Screen.Contains("Ana") && Store.Client(Preferences.Get("ClientId", "")).IsEmpty);
            Assert.Empty(new UsersRepository().GetUsers(Preferences.Get("ClientId", "")));
        }

        /// <summary>
        /// Face variants differ in size and place, so variant 2 must fail against a profile
        /// enrolled with variant 1, and variant 1 must then succeed.
        /// </summary>
        [Fact]
        public void FaceSignInRefusesAnotherFaceAndAcceptsTheProfilesFace()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Seed("Ana", Face(1));
            app.Tap("Ana");
            app.Tap(AppStrings.DefaultsFace);
            app.TakePhoto(Face(2));
            app.RunUntil(() => app.Screen.Contains(AppStrings.MultibiometricsLoginError));
            // Closes the login error alert through the view model so the face button can be used
            // again; SignIn waits for Logged, which is the acceptance check.
            app.Model<MultibiometricViewModel>().AlertOpened = false;
            app.SignIn(Face(1));
        }

        /// <summary>
        /// With two profiles enrolled on different face variants, identifying with variant 2 must
        /// rank the profile enrolled with it first, even while signed in as the other.
        /// </summary>
        [Fact]
        public void IdentifyRanksTheMatchingProfileFirst()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Seed("Ana", Face(1));
            app.Seed("Bia", Face(2));
            app.Tap("Ana");
            var model = app.SignIn(Face(1));
            app.Tap(AppStrings.DefaultsIdentify);
            app.Tap("IdentifyFaceButton");
            app.TakePhoto(Face(2));
            app.Tap("IdentifyButton");
            app.RunUntil(() => model.IdentifyDialogOpened);
            Assert.Equal("Bia", model.IdentifiedUsers.First().CustomID);
        }

        /// <summary>
        /// Enrolls a profile with fingers from the drawn hand plus a face, signs in, then
        /// identifies by fingers from the same hand; exactly that one profile must come back.
        /// </summary>
        [Fact]
        public void IdentifyByFingersListsTheProfileEnrolledWithThoseFingers()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            Preferences.Set("SkipTouchlessTutorial", true);
            app.Tap(AppStrings.MultibiometricsNewProfile);
            app.Camera(Pictures.Hand());
            app.Tap("Adicionar digitais");
            app.Tap("Skip");
            app.Tap("Continue");
            // Waits until the new-profile screen marks the fingers as added before moving on to
            // the face.
            app.RunUntil(() => app.Screen.Contains("[Adicionado]"));
            app.Tap(AppStrings.MultibiometricsNewProfileFaceButton);
            app.TakePhoto(Face(1));
            app.Type(AppStrings.MultibiometricsNewProfileNamePlaceholder, "Alice");
            app.Tap(AppStrings.MultibiometricsNewProfileSave);
            app.RunUntil(() => app.CurrentPage is MainView && app.Screen.Contains("Alice"));
            app.Tap("Alice");
            var model = app.SignIn(Face(1));
            app.Tap(AppStrings.DefaultsIdentify);
            app.Camera(Pictures.Hand());
            app.Tap("IdentifyFingerButton");
            // Identify is tapped only once the captured fingers are on the model, since the
            // request is built from them.
            app.RunUntil(() => model.FingersToIdentify != null);
            app.Tap("IdentifyButton");
            app.RunUntil(() => model.IdentifyDialogOpened);
            Assert.Equal("Alice", Assert.Single(model.IdentifiedUsers).CustomID);
        }

        /// <summary>
        /// Both profiles are enrolled with the same face variant, so verifying the second while
        /// signed in as the first must report a face match.
        /// </summary>
        [Fact]
        public void CompareWithASelectedProfile()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Seed("Ana", Face(1));
            app.Seed("Bia", Face(1));
            app.Tap("Ana");
            var model = app.SignIn(Face(1));
            app.Tap("Bia");
            app.Tap(AppStrings.DefaultsVerify);
            app.RunUntil(() => model.VerifyDialogOpened);
            Assert.True(model.FaceCompareMatch);
        }

        /// <summary>
        /// A profile enrolled with no face and a single finger signs in through the model's finger
        /// login, then adds a face; the face must then be on both the local and the server copy.
        /// </summary>
        [Fact]
        public void AddingAMissingFaceUpdatesTheProfile()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            // The finger sample is just another drawn picture; only its bytes matter to the
            // enrolment and the login.
            var finger = Face(3);
            app.Seed("Ana", null, finger);
            app.Tap("Ana");
            var model = app.Model<MultibiometricViewModel>();
            // Calls Login directly with the finger login type, so no capture screen is involved.
            model.Login(new[] { Bytes(Face(0)), Bytes(finger) }, MireRix.Demo.Enums.LoginTypeEnum.Finger);
            app.RunUntil(() => model.Logged);
            model.UpdateBiometryCommand.Execute(null);
            app.TakePhoto(Face(1));
            app.RunUntil(() => app.Screen.Contains("Foto adicionada"));
            Assert.NotNull(new UsersRepository().GetUsers(Preferences.Get("ClientId", "")).Single().Face);
            Assert.NotNull(Store.Find(Preferences.Get("ClientId", ""), "Ana").Face);
        }

        /// <summary>
        /// Verifying a profile that has fingers first asks the signed-in user, enrolled with a face
        /// only, to add fingers; once they are added, a second verify reaches the dialog and it
        /// must show a fingerprint result.
        /// </summary>
        [Fact]
        public void FingersAddedFromTheCompareAlertShowInTheVerifyDialog()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            Preferences.Set("SkipTouchlessTutorial", true);
            app.Seed("Alice", Face(1), Face(3));
            app.Seed("Bruno", Face(2));
            app.Tap("Bruno");
            var model = app.SignIn(Face(2));
            app.Tap("Alice");
            app.Tap(AppStrings.DefaultsVerify);
            app.RunUntil(() => app.Screen.Contains("Adicione sua digital"));
            // The hand picture is set just before Continue so the finger capture sees it.
            app.Camera(Pictures.Hand());
            app.Tap(AppStrings.DefaultsContinue);
            app.RunUntil(() => app.Screen.Contains("Suas digitais foram adicionadas"));
            app.Tap("Ok");
            // Identifying turns false once the alert flow ends, after which the card can be tapped
            // again.
            app.RunUntil(() => !model.Identifying);
            app.Tap("Alice");
            app.Tap(AppStrings.DefaultsVerify);
            app.RunUntil(() => model.VerifyDialogOpened);
            Assert.Contains(AppStrings.DefaultsFingerprint, app.Screen);
        }

        /// <summary>
        /// The signed-in profile has no face, so verifying a face-only profile asks for a photo
        /// first: a blank picture must bring an error text, a real face must be added, and the next
        /// tap then reaches the verify dialog.
        /// </summary>
        [Fact]
        public void ACardTappedAfterAFaceIsAddedIsCompared()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            var finger = Face(3);
            app.Seed("Ana", Face(1));
            app.Seed("Carla", null, finger);
            app.Tap("Carla");
            var model = app.Model<MultibiometricViewModel>();
            model.Login(new[] { Bytes(Face(0)), Bytes(finger) }, MireRix.Demo.Enums.LoginTypeEnum.Finger);
            app.RunUntil(() => model.Logged);
            // Each pass pairs a picture with the text it must produce: the blank one fails, face
            // variant 1 succeeds.
            foreach (var (photo, answer) in new[] { (Blank(), "Opss"), (Face(1), "Foto adicionada") })
            {
                app.Tap("Ana");
                app.Tap(AppStrings.DefaultsVerify);
                app.RunUntil(() => app.Screen.Contains("Adicione uma foto"));
                app.Tap(AppStrings.DefaultsContinue);
                app.TakePhoto(photo);
                app.RunUntil(() => app.Screen.Contains(answer));
                app.Tap("Ok");
                app.RunUntil(() => !model.Identifying);
            }
            // Reaching VerifyDialogOpened is the check: the card tapped after the face was added
            // is compared instead of asking for a photo again.
            app.Tap("Ana");
            app.Tap(AppStrings.DefaultsVerify);
            app.RunUntil(() => model.VerifyDialogOpened);
        }

        /// <summary>
        /// On the verify-by-name screen, the face and name of an enrolled face-only profile must
        /// give a face match and no finger match.
        /// </summary>
        [Fact]
        public void VerifyByNameReportsFaceAndFingers()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Seed("Ana", Face(1));
            app.Tap("Ana");
            app.SignIn(Face(1));
            app.Tap(AppStrings.DefaultsVerify);
            app.RunUntil(() => app.CurrentPage is MultibiometricsVerifyView);
            app.Tap(AppStrings.MultibiometricsNewProfileFaceButton);
            app.TakePhoto(Face(1));
            app.Type(AppStrings.MultibiometricsNewProfileNamePlaceholder, "Ana");
            app.Tap(AppStrings.DefaultsVerify);
            var model = app.Model<VerifyViewModel>();
            app.RunUntil(() => model.VerifyDialogOpened);
            Assert.True(model.FaceCompareMatch);
            Assert.False(model.FingerCompareMatch);
        }

        /// <summary>
        /// The gallery starts with the four packaged samples; adding one through the camera makes
        /// five, and the last one's detail must list 23 ICAO results.
        /// </summary>
        [Fact]
        public void QualityCheckOfAGalleryPictureListsTheIcaoRequirements()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            var model = app.OpenQuality();
            app.Camera(Face(1));
            // The command asks where the picture comes from; answering with the camera option
            // takes the picture set just above.
            model.AddPictureCommand.Execute("QualityCollection");
            app.Answer("Abrir câmera");
            app.RunUntil(() => model.Pictures.Count == 5);
            model.SelectQualityPictureCommand.Execute(model.Pictures.Last());
            app.RunUntil(() => app.CurrentPage is QualityDetailView && app.Model<QualityViewModel>().IcaoResult.Count == 23);
        }

        /// <summary>
        /// Four drawn faces side by side must be reported as four people.
        /// </summary>
        [Fact]
        public void CrowdCheckCountsThePeople()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Push(new CrowdingCheckDetailView(Bytes(Crowd(4))));
            app.RunUntil(() => app.Screen.Contains("Pessoas detectadas: 4"));
        }

        /// <summary>
        /// The model must split the card text into number, owner and the date part of the expiry
        /// line alone.
        /// </summary>
        [Fact]
        public void CreditCardCaptureFillsTheCard()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Push(new ContentPage { Content = new CreditCardMainView() });
            // Three lines at size 56 start at y 100 and each sits 1.5 sizes lower, so the
            // baselines are 100, 184 and 268.
            app.Camera(Text(900, 560, 56, "1234 5678 9012 3456", "VALIDO ATE 12/29", "MARIA SILVA"));
            var model = app.Model<CreditCardViewModel>();
            model.CaptureCreditCardCommand.Execute(null);
            app.RunUntil(() => model.ReadedCard);
            Assert.Equal(("1234 5678 9012 3456", "MARIA SILVA", "12/29"), (model.CardNumber, model.OwnerName, model.ExpirationDate));
        }

        /// <summary>
        /// The drawn licence has a face and four text lines; reading it must fill name, RG and CPF
        /// and give the face as non-empty base64.
        /// </summary>
        [Fact]
        public void DriverLicenceCaptureReadsTheLicence()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.OpenMenu("Brazilian driver license");
            var model = app.Model<DriverLicenseViewModel>();
            app.Tap(AppStrings.DriverLicenseScan);
            app.Camera(Licence());
            app.Tap("camera_photo");
            app.RunUntil(() => model.DriverLicense != null);
            var licence = model.DriverLicense.CNH;
            Assert.Equal(("JOAO DA SILVA", "12.345.678-9", "123.456.789-09"), (licence.Nome, licence.RG, licence.CPF));
            Assert.NotEmpty(System.Convert.FromBase64String(licence.Face));
        }

        /// <summary>
        /// Authenticates a seeded profile by scanning a QR of its id, then by face: backing out of
        /// the camera, a wrong face and finally the right one.
        /// </summary>
        [Fact]
        public void AuthenticationByProfileQrFaceAndValidation()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            var user = app.Seed("Ana", Face(1));
            app.OpenMenu("Authentication");
            app.Camera(Blank());
            app.Tap(AppStrings.WelcomeButton);
            app.ScanTwice(Qr(user.Id));
            app.RunUntil(() => app.CurrentPage is ValidationView);
            var validation = app.CurrentPage;
            // After a second's wait the validation page must still be the one shown, pushed once
            // over MainView.
            app.Wait(1000);
            Assert.Equal(new[] { typeof(MainView), typeof(ValidationView) }, MireRix.Demo.App.GlobalNavigation.NavigationStack.Select(page => page.GetType()));
            Assert.Same(validation, app.CurrentPage);

            app.Tap(AppStrings.DefaultsFace);
            app.RunUntil(() => app.CurrentPage is TakePhotoView);
            // Backing out of the camera must return to the validation page so the face can be
            // tried again.
            app.Back();
            app.RunUntil(() => app.CurrentPage is ValidationView);
            app.Tap(AppStrings.DefaultsFace);
            app.TakePhoto(Face(2));
            app.RunUntil(() => app.Screen.Contains(AppStrings.MultibiometricsLoginError));
            // Closing the alert after a failed match must leave no authentication record for this
            // client on the server.
            app.Model<AuthenticationViewModel>().CloseAlertCommand.Execute(null);
            app.Wait(1000);
            Assert.DoesNotContain(Store.Authentications, a => a.ClientId == user.ClientId);

            app.Tap(AppStrings.DefaultsFace);
            app.TakePhoto(Face(1));
            app.RunUntil(() => app.Screen.Contains(AppStrings.AuthenticationSuccessTitle));
            app.Model<AuthenticationViewModel>().CloseAlertCommand.Execute(null);
            // Only the successful match records one, marked authenticated with the profile's name
            // as CustomID.
            app.RunUntil(() => Store.Authentications.Any(a => a.ClientId == user.ClientId && a.CustomID == "Ana" && a.Authenticated));
        }

        /// <summary>
        /// Leaving a quality detail must offer a rating; one star and a unique comment must reach
        /// the server tagged with the Quality module and the Check ICAO action.
        /// </summary>
        [Fact]
        public void RatingIsSent()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            var model = app.OpenQuality();
            model.SelectQualityPictureCommand.Execute(model.Pictures.First());
            app.RunUntil(() => app.CurrentPage is QualityDetailView);
            app.Back();
            app.RunUntil(() => app.Screen.Contains("Avaliar"));
            // Tapping the first star shown gives a rate of 1.
            app.Tap("☆");
            // A fresh unique string, so the rating found below can only be this test's.
            var comment = NewClient();
            app.Find<RatingDialog>().FindByName<Editor>("CommentsInput").Text = comment;
            app.Tap("Avaliar");
            app.RunUntil(() => Store.Ratings.Any(r => r.Module == "Quality" && r.Action == "Check ICAO" && r.Rate == 1 && r.Comments == comment));
        }
    }
}
