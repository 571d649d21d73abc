/*
 * Runs a camera page backed by a CameraViewModel for the given side and reports the result through
 * events: confirming pops the page and raises OnTakePhoto with the captured photo, while either
 * back button raises OnCancel.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MireRix.Demo.ViewModels;
using Plugin.CameraView.Abstractions;
using MireRix.Demo.Converters;
using MireRix.Demo.Triggers;
using MireRix.Demo.Resources;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TakePhotoView : ContentPage
    {
        public event TakePhotoEventHandler OnTakePhoto;
        public event EventHandler OnCancel;

        public TakePhotoView(CameraOptions cameraSide)
        {
            InitializeComponent();

            this.BindingContext = new CameraViewModel(cameraSide);
        }

        void TakePhoto_Tapped(object sender, EventArgs e)
        {
            var viewModel = this.BindingContext as CameraViewModel;
            // The TakingPhoto flag is set before capture starts, so repeated taps during a capture
            // start no second one.
            if (!viewModel.TakingPhoto)
            {
                viewModel.TakingPhoto = true;
                Camera.TakePhoto();
            }
        }

        async void BackButton_Tapped(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
            OnCancel?.Invoke(this, new EventArgs());
        }

        protected override bool OnBackButtonPressed()
        {
            OnCancel?.Invoke(this, new EventArgs());
            return base.OnBackButtonPressed();
        }

        async void Confirm_Tapped(object sender, EventArgs e)
        {
            // The page is popped before the event fires, so handlers run after this view has left
            // the navigation stack.
            await Navigation.PopAsync();
            OnTakePhoto?.Invoke(this, new CameraEventArgs((this.BindingContext as CameraViewModel).Photo));
        }
    }
}
