/*
 * Decodes a picture stream into a bitmap, shows it in a cropping canvas and reports the outcome
 * through one of two callbacks. Done encodes the cropped bitmap, pops the page and then hands over
 * the bytes, while Cancel and the back button call the cancel callback and then pop.
 */
using System;
using MireRix.Demo.Utils.SkiaUtils;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.DriverLicense
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CropView : ContentPage
    {
        PhotoCropperCanvasView photoCropper;
        SKBitmap croppedBitmap;

        private Action<byte[]> OnTakeResult;
        private Action Cancel;


        public CropView(System.IO.Stream picture, string title, Action<byte[]> onTakeResult, Action cancel)
        {
            InitializeComponent();

            OnTakeResult = onTakeResult;

            SKBitmap sKBitmap = SKBitmap.Decode(picture);

            TitleControl.Text = title;
            Cancel = cancel;
            photoCropper = new PhotoCropperCanvasView(sKBitmap);
            cropView.Children.Add(photoCropper);
        }

        private async void OnDoneButtonClicked(object sender, EventArgs args)
        {
            croppedBitmap = photoCropper.CroppedBitmap;
            using SKImage image = SKImage.FromBitmap(croppedBitmap);
            using SKData data = image.Encode();
            // The using declarations keep data alive until the method ends, so ToArray still works
            // after this await.
            await Navigation.PopAsync();
            OnTakeResult.Invoke(data.ToArray());
        }

        private void Cancel_Clicked(object sender, EventArgs e)
        {
            CancelCapture();
        }

        async void CancelCapture()
        {
            Cancel.Invoke();
            await Navigation.PopAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            CancelCapture();
            // Returning true suppresses the default back navigation, so CancelCapture alone pops
            // the page, once.
            return true;
        }
    }
}
