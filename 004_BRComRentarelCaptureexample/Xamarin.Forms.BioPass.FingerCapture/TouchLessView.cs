using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using BR.Com.Rentarel.Captureexample.Engine;
using BR.Com.Rentarel.Captureexample.Image;
using BR.Com.Rentarel.Captureexample.UI.Fragment;
using SkiaSharp;

namespace Xamarin.Forms.BioPass.FingerCapture
{
    /// <summary>
    /// Contactless capture of a hand's four fingers. Start runs the finger capture fragment with a capture
    /// listener and turns its callbacks into commands, run on the main thread: FingerStateCommand (a
    /// TouchlessFingerState), FingerDetectedCommand (the fingers' rectangles, IEnumerable of Rectangle) and
    /// FingerCapturedCommand (IEnumerable of byte[]: the hand's image, then one per finger, encoded as Format and
    /// Quality say, or their raw pixels when UseDataStream is set; a cancelled capture gives none). It shows the
    /// fragment's cancel button.
    /// </summary>
    public class TouchLessView : ContentView
    {
        /// <summary>The hand the user is asked to show; the capture fragment is the same for either hand.</summary>
        public static readonly BindableProperty HandProperty =
            BindableProperty.Create(nameof(Hand), typeof(Hand), typeof(TouchLessView), Hand.Left);

        public static readonly BindableProperty FormatProperty =
            BindableProperty.Create(nameof(Format), typeof(ImageFormat), typeof(TouchLessView), ImageFormat.Jpeg);

        public static readonly BindableProperty QualityProperty =
            BindableProperty.Create(nameof(Quality), typeof(int), typeof(TouchLessView), 100);

        public static readonly BindableProperty UseDataStreamProperty =
            BindableProperty.Create(nameof(UseDataStream), typeof(bool), typeof(TouchLessView), false);

        public static readonly BindableProperty FingerCapturedCommandProperty =
            BindableProperty.Create(nameof(FingerCapturedCommand), typeof(ICommand), typeof(TouchLessView));

        public static readonly BindableProperty FingerStateCommandProperty =
            BindableProperty.Create(nameof(FingerStateCommand), typeof(ICommand), typeof(TouchLessView));

        public static readonly BindableProperty FingerDetectedCommandProperty =
            BindableProperty.Create(nameof(FingerDetectedCommand), typeof(ICommand), typeof(TouchLessView));

        RightCaptureFragment fragment;

        public TouchLessView()
        {
            var cancel = new Button { Text = "Cancelar", VerticalOptions = LayoutOptions.End };
            cancel.Clicked += (sender, e) => fragment?.OnClick(null);
            Content = cancel;
        }

        public Hand Hand
        {
            get => (Hand)GetValue(HandProperty);
            set => SetValue(HandProperty, value);
        }

        public ImageFormat Format
        {
            get => (ImageFormat)GetValue(FormatProperty);
            set => SetValue(FormatProperty, value);
        }

        /// <summary>Encoding quality, 0 to 100 (used by Jpeg).</summary>
        public int Quality
        {
            get => (int)GetValue(QualityProperty);
            set => SetValue(QualityProperty, value);
        }

        public bool UseDataStream
        {
            get => (bool)GetValue(UseDataStreamProperty);
            set => SetValue(UseDataStreamProperty, value);
        }

        public ICommand FingerCapturedCommand
        {
            get => (ICommand)GetValue(FingerCapturedCommandProperty);
            set => SetValue(FingerCapturedCommandProperty, value);
        }

        public ICommand FingerStateCommand
        {
            get => (ICommand)GetValue(FingerStateCommandProperty);
            set => SetValue(FingerStateCommandProperty, value);
        }

        public ICommand FingerDetectedCommand
        {
            get => (ICommand)GetValue(FingerDetectedCommandProperty);
            set => SetValue(FingerDetectedCommandProperty, value);
        }

        public void Start()
        {
            Stop();
            fragment = new RightCaptureFragment();
            fragment.StatusChanged += Fragment_StatusChanged;
            fragment.FingerDetected += Fragment_FingerDetected;
            fragment.FingerCapture += Fragment_FingerCapture;
            fragment.CaptureCanceled += Fragment_CaptureCanceled;
            fragment.RestartCameraSource();
        }

        public void Stop()
        {
            if (fragment == null)
                return;

            fragment.StatusChanged -= Fragment_StatusChanged;
            fragment.FingerDetected -= Fragment_FingerDetected;
            fragment.FingerCapture -= Fragment_FingerCapture;
            fragment.CaptureCanceled -= Fragment_CaptureCanceled;
            fragment.Dispose();
            fragment = null;
        }

        void Fragment_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            // The engine's state names map one to one: MOVING_TO_TOP is MovingToTop.
            var state = Enum.Parse(typeof(TouchlessFingerState), e.P0.ToString().Replace("_", ""), true);
            Execute(FingerStateCommandProperty, state);
        }

        void Fragment_FingerDetected(object sender, FingerDetectedEventArgs e)
        {
            Execute(FingerDetectedCommandProperty, e.P0.Select(r => Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom)).ToList());
        }

        void Fragment_FingerCapture(object sender, FingerCaptureEventArgs e)
        {
            // The images are read during the callback: the list belongs to the calling frame.
            Execute(FingerCapturedCommandProperty, e.P0.Select(ToBytes).ToList());
        }

        void Fragment_CaptureCanceled(object sender, EventArgs e)
        {
            Execute(FingerCapturedCommandProperty, new List<byte[]>());
        }

        void Execute(BindableProperty commandProperty, object parameter)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var command = (ICommand)GetValue(commandProperty);
                if (command != null && command.CanExecute(parameter))
                    command.Execute(parameter);
            });
        }

        /// <summary>The image's pixels (rows of Stride bytes; 1 channel gray, 3 RGB, 4 RGBA), raw or encoded.</summary>
        byte[] ToBytes(ImagePointer image)
        {
            byte[] data = image.GetDataPointer();
            if (UseDataStream)
                return data;

            int width = image.Width, height = image.Height, stride = image.Stride, channels = image.Channels;
            var pixels = new SKColor[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * stride + x * channels;
                    pixels[y * width + x] = channels < 3
                        ? new SKColor(data[i], data[i], data[i])
                        : new SKColor(data[i], data[i + 1], data[i + 2], channels == 4 ? data[i + 3] : (byte)255);
                }
            }

            using (var bitmap = new SKBitmap(width, height) { Pixels = pixels })
            using (var encoded = bitmap.Encode(Format == ImageFormat.Png ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg, Quality))
            {
                return encoded.ToArray();
            }
        }
    }

    public enum Hand
    {
        Left,
        Right
    }

    public enum ImageFormat
    {
        Jpeg,
        Png
    }
}
