/*
 * Lets the user sign in by face or fingerprint: each button pushes a capture page and passes the
 * captured images to the view model's Login on the main thread, tagged with the matching login
 * type. The hardware back button resets the view model before the default back handling.
 */
using MireRix.Demo.Enums;
using MireRix.Demo.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.Authentication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ValidationView : ContentPage
    {
        public ValidationView()
        {
            InitializeComponent();
        }

        private async void GoBack_Tapped(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        private async void VerifyFace_Clicked(object sender, EventArgs e)
        {
            var takePictureView = new TakePhotoView(Plugin.CameraView.Abstractions.CameraOptions.Front);
            
            // Unlike the fingerprint path, this handler does not pop the camera page itself.
            takePictureView.OnTakePhoto += (object sender, CameraEventArgs e) =>
            {
                // Login is queued on the main thread rather than run inside the camera event.
                Device.BeginInvokeOnMainThread(() =>
                {
                    (BindingContext as MultibiometricViewModel).Login(new List<byte[]> { e.Picture }, LoginTypeEnum.Face);
                });
            };

            await Navigation.PushAsync(takePictureView);
        }

        private async void VerifyFinger_Clicked(object sender, EventArgs e)
        {
            // The callback is handed to TouchlessView; the buffers are copied with ToList because
            // Login takes a list.
            Action<IEnumerable<byte[]>> OnCapture = buffers =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    (BindingContext as MultibiometricViewModel).Login(buffers.ToList(), LoginTypeEnum.Finger);
                    // Runs after Login is called and returns from TouchlessView to this page.
                    await Navigation.PopAsync();
                });
            };

            await Navigation.PushAsync(new TouchlessView(OnCapture));
        }

        protected override bool OnBackButtonPressed()
        {
            (base.BindingContext as AuthenticationViewModel).Reset();
            // The default back result is returned unchanged after the reset.
            return base.OnBackButtonPressed();
        }
    }
}
