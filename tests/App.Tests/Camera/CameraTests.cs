using System;
using System.Linq;
using App.Tests.Support;
using MireRix.Demo;
using MireRix.Demo.Repository;
using MireRix.Demo.Resources;
using MireRix.Demo.ViewModels;
using MireRix.Demo.Views;
using Plugin.CameraView.Abstractions;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;
using ZXing.Net.Mobile.Forms;
using static App.Tests.Web.WebKit;

namespace App.Tests.Camera
{
    /// <summary>The device side of the camera jobs: the camera page, the QR scanner, photos through the media plugin, permission.</summary>
    public class CameraTests
    {
        [Fact]
        public void TakePhotoSwitchesCameraRetakesAndConfirmsTheKeptPhoto()
        {
            using var app = AppDriver.Start();
            // The page opens on the front camera, so one toggle tap must leave the preview on the
            // rear.
            var page = new TakePhotoView(CameraOptions.Front);
            byte[] confirmed = null;
            page.OnTakePhoto += (sender, e) => confirmed = e.Picture;
            app.Push(page);
            app.Tap("icon_toogle_camera");
            Assert.Equal(CameraOptions.Rear, app.Find<CameraPreview>().CameraSide);

            var model = app.Model<CameraViewModel>();
            app.Camera(Face(1));
            app.Tap("#1");
            app.RunUntil(() => model.Photo != null);
            // Cancel must clear the photo held by the view model, so the later confirm can only
            // carry the second picture.
            app.Tap(AppStrings.TakePhotoCancel);
            Assert.Null(model.Photo);

            var kept = Face(2);
            app.TakePhoto(kept);
            app.RunUntil(() => confirmed != null);
            // The confirmed bytes equal the second face's file, so the page passes on the kept
            // photo unchanged and not the discarded first one.
            Assert.Equal(Bytes(kept), confirmed);
        }

        [Fact]
        public void QrScannerWaitsForACodeThenRejectsAMalformedOne()
        {
            using var app = AppDriver.Start();
            app.Camera(Blank());
            app.Tap(AppStrings.WelcomeButton);
            app.RunUntil(() => app.CurrentPage is ZXingScannerPage);
            // With a blank picture no code can be decoded, so after a further second of the main
            // loop the scanner page must still be current.
            app.Wait(1000);
            Assert.IsType<ZXingScannerPage>(app.CurrentPage);

            // A code holding three space-separated words is read but rejected, and the app returns
            // to WelcomeView with the invalid-code message.
            app.Camera(Qr("key clientId extra"));
            app.RunUntil(() => app.CurrentPage is WelcomeView && app.Screen.Contains("O QrCode lido é inválido"));
        }

        [Fact]
        public void GalleryPickIsScaledToFiveHundredPixels()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            var model = app.OpenQuality();
            app.Camera(Picture(1200, 800, canvas => canvas.Clear(SKColors.Orange)));
            model.AddPictureCommand.Execute("QualityCollection");
            app.Answer("Abrir galeria");
            // The Quality page starts with four pictures (the permission test below expects four
            // after a failure), so five means the pick was added.
            app.RunUntil(() => model.Pictures.Count == 5);
            // Single() also requires that exactly one picture is stored under QualityCollection
            // for this new client.
            using var stored = SKBitmap.Decode(new PictureRepository().GetPictures("QualityCollection").Single().Picture);
            Assert.Equal((500, 333), (stored.Width, stored.Height));
        }

        [Fact]
        public void CreditCardCaptureCancelledChangesNothing()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Push(new ContentPage { Content = new CreditCardMainView() });
            var model = app.Model<CreditCardViewModel>();
            app.Camera(null);
            model.CaptureCreditCardCommand.Execute(null);
            app.Wait(500);
            Assert.False(model.AlertOpened || model.ReadedCard || model.IsBusy);
        }

        [Fact]
        public void WelcomeWithoutCameraPermissionShowsTheCameraError()
        {
            using var app = AppDriver.Start();
            WithoutCameraPermission(() =>
            {
                app.Tap(AppStrings.WelcomeButton);
                app.RunUntil(() => app.Screen.Contains(AppStrings.ErrorsCamera));
                // The extra 1.5 seconds show that after the camera error the app stays on
                // WelcomeView rather than moving on to the scanner.
                app.Wait(1500);
                Assert.IsType<WelcomeView>(app.CurrentPage);
            });
        }

        [Fact]
        public void GalleryCameraWithoutPermissionShowsThePermissionMessage()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            var model = app.OpenQuality();
            app.Camera(Face(1));
            WithoutCameraPermission(() =>
            {
                model.AddPictureCommand.Execute("QualityCollection");
                app.Answer("Abrir câmera");
                app.RunUntil(() => model.AlertOpened);
            });
            Assert.Contains("permissões", model.AlertSubtitle);
            // The failed capture must add nothing, leaving the starting four pictures.
            Assert.Equal(4, model.Pictures.Count);
        }

        static void WithoutCameraPermission(Action action)
        {
            // The variable is process-wide, which is tolerable only because AppDriver disables
            // parallel test runs.
            Environment.SetEnvironmentVariable("MIRERIX_CAMERA_PERMISSION", "denied");
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIRERIX_CAMERA_PERMISSION", null);
            }
        }
    }
}
