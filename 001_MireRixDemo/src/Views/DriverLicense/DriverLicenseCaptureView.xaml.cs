/*
 * Captures one photo from the camera control, pops this page, then raises OnTakePhoto with the
 * image bytes, while the on-screen or hardware back button raises OnCancel instead. The camera's
 * take-photo command routes captured bytes into TakePhoto.
 */
using Plugin.CameraView.Abstractions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.DriverLicense
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverLicenseCaptureView : ContentPage
    {
        /// <summary>
        /// Set on the first tap and never cleared, so later taps start no second capture.
        /// </summary>
        private bool _takingPhoto;

        public DriverLicenseCaptureView()
        {
            InitializeComponent();
            Camera.OnTakePhotoCommand = new Command<byte[]>(TakePhoto);
        }

        private void TakePhoto_Tapped(object sender, System.EventArgs e)
        {
            if (!_takingPhoto)
            {
                _takingPhoto = true;
                Camera.TakePhoto();
            }
        }

        private async void TakePhoto(byte[] buffer)
        {
            // Popping happens before the event, so handlers run with this page already removed.
            await Navigation.PopAsync();
            OnTakePhoto?.Invoke(this, new CameraEventArgs(buffer));
        }

        private async void BackButton_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PopAsync();
            OnCancel?.Invoke(this, new System.EventArgs());
        }

        protected override bool OnBackButtonPressed()
        {
            OnCancel?.Invoke(this, new System.EventArgs());
            return base.OnBackButtonPressed();
        }

        public event TakePhotoEventHandler OnTakePhoto;

        public event System.EventHandler OnCancel;
    }
}
