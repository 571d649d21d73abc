using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Graphics;
using BR.Com.Rentarel.Captureexample.Engine;
using BR.Com.Rentarel.Captureexample.Image;
using BR.Com.Rentarel.Captureexample.UI.Fragment;
using SkiaSharp;
using StandIn.Camera;
using Xunit;

namespace Bindings.Tests
{
    public class FingerCaptureTests
    {
        /// <summary>
        /// Records what the fragment reports; States keeps the order of state changes, with a
        /// cancellation added as canceled.
        /// </summary>
        class Listener : Java.Lang.Object, IFingerCaptureListener
        {
            public readonly List<string> States = new List<string>();
            public Rect[] Fingers;
            public IList<ImagePointer> Images;

            public void OnStatusChanged(FingerEngine.E_TouchlessFingerState state) => States.Add(state.Name());
            public void OnFingerDetected(Rect[] fingers) => Fingers = fingers;
            public void OnFingerCapture(IList<ImagePointer> images) => Images = images;
            public void OnCaptureCanceled() => States.Add("canceled");
        }

        /// <summary>Points the camera at a 400×300 picture of white bars (fingers) on black, spread over
        /// spanPercent of its width; bars &lt; 0 points it at nothing.</summary>
        static int PointCameraAtBars(int bars, int spanPercent)
        {
            // Bars and gaps share one width over 2·bars−1 slots across spanPercent of 400 pixels;
            // for 4 bars at 60 percent that is 240/7 = 34, and left = (400 − 238)/2 = 81 centres
            // them. Zero or negative counts give width 0 and draw nothing.
            var width = 400 * spanPercent / 100 / Math.Max(1, 2 * bars - 1);
            var left = (400 - width * (2 * bars - 1)) / 2;
            using var bitmap = new SKBitmap(400, 300);
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.Black);
                for (var k = 0; k < bars; k++)
                    canvas.DrawRect(left + 2 * k * width, 30, width, 240, new SKPaint { Color = SKColors.White });
            }
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"bars-{bars}-{spanPercent}.png");
            File.WriteAllBytes(path, SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Png, 100).ToArray());
            // A negative count points the camera at no picture at all instead of a black one.
            StandInCamera.PointAt(bars < 0 ? null : path);
            return width;
        }

        [Theory]
        [InlineData(-1, 0, "NOTHING_DETECT")]
        [InlineData(0, 0, "NOTHING_DETECT")]
        [InlineData(3, 60, "FINGERS_MISSING")]
        [InlineData(4, 20, "MOVING_TO_TOP")]
        [InlineData(4, 98, "MOVING_TO_BOTTOM")]
        [InlineData(4, 60, "CAPTURING")]
        public void FragmentReportsTheStateOfThePicture(int bars, int spanPercent, string state)
        {
            PointCameraAtBars(bars, spanPercent);
            using var fragment = new RightCaptureFragment();
            var listener = new Listener();
            fragment.SetCaptureListener(listener);

            fragment.RestartCameraSource();

            // Each picture gives INITIAL then its state; the finger count equals the bar count,
            // with no detection counting as zero.
            Assert.Equal(new[] { "INITIAL", state }, listener.States);
            Assert.Equal(Math.Max(0, bars), listener.Fingers?.Length ?? 0);
        }

        [Fact]
        public void FragmentCapturesTheHandAndFourFingersOfTheNextPicture()
        {
            PointCameraAtBars(-1, 0);
            using var fragment = new RightCaptureFragment();
            var listener = new Listener();
            fragment.SetCaptureListener(listener);
            fragment.RestartCameraSource();

            // Feeds the four-bar frame after the capture started on nothing.
            var width = PointCameraAtBars(4, 60);

            var left = (400 - 7 * width) / 2;
            // With width 34 and left 81, the first finger is (81, 30, 115, 270) and each next one
            // sits 68 pixels further right.
            Assert.Equal(Enumerable.Range(0, 4).Select(k => (left + 2 * k * width, 30, left + (2 * k + 1) * width, 270)),
                listener.Fingers.Select(r => (r.Left, r.Top, r.Right, r.Bottom)));
            // The first image spans all seven slots (238×240), followed by one 34×240 image per
            // finger.
            Assert.Equal(new[] { (7 * width, 240), (width, 240), (width, 240), (width, 240), (width, 240) }, listener.Images.Select(i => (i.Width, i.Height)));
            var finger = listener.Images[1];
            Assert.Equal((4, width * 4), (finger.Channels, finger.Stride));
            // A finger is a white bar, so its four-channel data is all 255, width·240·4 bytes
            // long.
            Assert.Equal(Enumerable.Repeat((byte)255, width * 240 * 4), finger.GetDataPointer());
            // A further frame after the capture must not add a state.
            PointCameraAtBars(-1, 0);
            Assert.Equal(new[] { "INITIAL", "NOTHING_DETECT", "CAPTURING" }, listener.States);
        }

        class ExplainingFragment : RightCaptureFragment
        {
            /// <summary>
            /// Prefixing the state name shows that the fragment displays the subclass's GetMessage
            /// result.
            /// </summary>
            protected override string GetMessage(FingerEngine.E_TouchlessFingerState state) => state.Name() + ": " + base.GetMessage(state);

            public string Shown => MTextView.Text;
        }

        [Fact]
        public void FragmentShowsTheMessageOfASubclassOverride()
        {
            PointCameraAtBars(-1, 0);
            using var fragment = new ExplainingFragment();

            fragment.RestartCameraSource();

            Assert.Equal("NOTHING_DETECT: Nenhum dedo detectado", fragment.Shown);
        }

        [Fact]
        public void CancelButtonStopsTheCaptureThroughTheEvents()
        {
            PointCameraAtBars(-1, 0);
            using var fragment = new RightCaptureFragment();
            var events = new List<string>();
            fragment.StatusChanged += (s, e) => events.Add(e.P0 == FingerEngine.E_TouchlessFingerState.NothingDetect ? "nothing" : e.P0.Name());
            fragment.CaptureCanceled += (s, e) => events.Add("canceled");
            fragment.RestartCameraSource();

            // The cancel click, with no view given, must raise CaptureCanceled, and the four-bar
            // frame after it must report nothing more.
            fragment.OnClick(null);
            PointCameraAtBars(4, 60);

            Assert.Equal(new[] { "INITIAL", "nothing", "canceled" }, events);
        }

        [Fact]
        public void YFlipMirrorsAnNv21FrameAboutTheVerticalAxis()
        {
            byte[] frame = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };

            // Width 4, height 2: each 4-byte Y row is reversed, while the 4 chroma bytes are
            // reversed as 2-byte pairs so each pair keeps its own order.
            Assert.Equal(new byte[] { 3, 2, 1, 0, 7, 6, 5, 4, 10, 11, 8, 9 }, NV21.YFlip(frame, 4, 2));
            // The input still holds twelve distinct values, so no byte of it was overwritten with
            // another.
            Assert.Equal(12, frame.Distinct().Count());
        }
    }
}
