// Stand-in for ZXing.Net.Mobile.Forms' scanner page: while it is shown it reads the picture that the
// stand-in camera sees (when it appears and whenever the camera is pointed elsewhere), decodes it with
// ZXing.Net and raises OnScanResult off the main thread when a code is found. Pictures are read one after
// another, as a camera's frames are, and none is read while IsScanning is false.
using System;
using System.Linq;
using System.Threading.Tasks;
using SkiaSharp;
using StandIn.Camera;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
    }
}

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerPage : ContentPage
    {
        readonly object frames = new object();

        public ZXingScannerPage(MobileBarcodeScanningOptions options, View customOverlay)
        {
            Content = customOverlay;
        }

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            IsScanning = true;
            StandInCamera.PictureChanged += Scan;
            Scan(null, EventArgs.Empty);
        }

        protected override void OnDisappearing()
        {
            StandInCamera.PictureChanged -= Scan;
            IsScanning = false;
            base.OnDisappearing();
        }

        void Scan(object sender, EventArgs e)
        {
            var picture = StandInCamera.TakePicture();
            Task.Run(() =>
            {
                lock (frames)
                {
                    var result = IsScanning ? Decode(picture) : null;
                    if (result != null)
                    {
                        OnScanResult?.Invoke(result);
                    }
                }
            });
        }

        static Result Decode(byte[] picture)
        {
            if (picture == null)
            {
                return null;
            }
            using var bitmap = SKBitmap.Decode(picture);
            var luminances = bitmap.Pixels.Select(c => (byte)((c.Red * 299 + c.Green * 587 + c.Blue * 114) / 1000)).ToArray();
            var source = new RGBLuminanceSource(luminances, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.Gray8);
            return new BarcodeReaderGeneric().Decode(source);
        }
    }
}
