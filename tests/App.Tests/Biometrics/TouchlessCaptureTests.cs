/*
 * Opens the touchless fingerprint capture for a new profile through OpenCapture, with the camera
 * already pointed at a given picture. With the four-finger picture, the profile must end up with
 * five images, each a JPEG. With the camera pointed at nothing, cancelling must show the
 * capture-failed alert.
 */
using System.Linq;
using App.Tests.Support;
using MireRix.Demo.ViewModels;
using SkiaSharp;
using Xamarin.Essentials;
using Xunit;

namespace App.Tests.Biometrics
{
    public class TouchlessCaptureTests
    {
        [Fact]
        public void CaptureGivesTheNewProfileFiveJpegImages()
        {
            using var app = OpenCapture(Pictures.Hand());
            app.RunUntil(() => app.Screen.Contains("[Adicionado]"));

            // The images are read from the NewProfileViewModel bound to the page that shows
            // [Adicionado] once the capture is done.
            var images = ((NewProfileViewModel)app.CurrentPage.BindingContext).UserFingers.ToList();
            Assert.Equal(5, images.Count);
            Assert.All(images, image => Assert.Equal(SKEncodedImageFormat.Jpeg, SKCodec.Create(new SKMemoryStream(image)).EncodedFormat));
        }

        [Fact]
        public void CancelledCaptureShowsTheAlert()
        {
            using var app = OpenCapture(null);
            app.Tap("Cancelar");
            app.RunUntil(() => app.Alerts.Any(a => a.Contains("Não foi possível realizar a captura")));
        }

        /// <summary>New profile → fingerprints → the capture page, with the camera on the given picture.</summary>
        static AppDriver OpenCapture(string picture)
        {
            var app = AppDriver.Start(AppDriver.TestKey, "client1");
            // Written straight into this test's preferences file. The app reads that file on each
            // call, so the setting takes effect although the app is already running.
            Preferences.Set("SkipTouchlessTutorial", true);
            app.Tap("Novo perfil");
            app.RunUntil(() => app.Screen.Contains("[Adicionar digitais]"));
            // The camera is pointed before the tap, so the picture is already in place when the
            // capture flow begins.
            app.Camera(picture);
            app.Tap("Adicionar digitais");
            app.RunUntil(() => app.Screen.Contains("<Skip>"));
            app.Tap("Skip");
            app.RunUntil(() => app.Screen.Contains("<Continue>"));
            app.Tap("Continue");
            return app;
        }
    }
}
