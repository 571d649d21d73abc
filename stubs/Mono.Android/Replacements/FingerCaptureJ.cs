// Stand-in for the capture library's Java classes that 004 binds (not part of the app): the capture
// fragments, the finger processor and engine runnable, NV21 and ImagePointer. The engine's vision work
// is a plain stand-in: on the luma of the stand-in camera's picture it takes the bright parts (Otsu
// threshold), finds the row crossing the most bright runs, and takes up to 4 of those runs, each
// extended up and down, as the fingers.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Java.Util.Concurrent;
using SkiaSharp;
using StandIn.Camera;

namespace StandIn.Jni.Replacements
{
    public class ImagePointerJ : JObject
    {
        /// <summary>The part r of an RGBA 8888 picture (rowBytes per row) as an image.</summary>
        internal static ImagePointerJ Crop(byte[] rgba, int rowBytes, Rect r)
        {
            var data = new byte[r.Width() * r.Height() * 4];
            for (var y = 0; y < r.Height(); y++)
                Buffer.BlockCopy(rgba, (r.Top + y) * rowBytes + r.Left * 4, data, y * r.Width() * 4, r.Width() * 4);
            var p = new ImagePointerJ { Class = Jvm.FindClass(FingerCaptureJ.Image + "ImagePointer") };
            p["width.I"] = r.Width();
            p["height.I"] = r.Height();
            p["stride.I"] = r.Width() * 4;
            p["channels.I"] = 4;
            p["data.[B"] = data;
            return p;
        }

        public override object Call(string id, object[] args) => id == "GetDataPointer.()[B" ? this["data.[B"] : base.Call(id, args);
    }

    /// <summary>FingerEngineRunnable(frame, height, width, semaphore, flipped, focused, callback): run() finds the
    /// fingers of a focused NV21 frame and reports each to callback.onFingersFound, then releases the semaphore.</summary>
    public class FingerEngineRunnableJ : JObject
    {
        byte[] frame;
        int height, width;
        Semaphore semaphore;
        bool flipped, focused;
        object callback;

        public override void Construct(string sig, object[] a)
        {
            (frame, height, width, semaphore) = ((byte[])a[0], (int)a[1], (int)a[2], (Semaphore)a[3]);
            (flipped, focused, callback) = ((bool)a[4], (bool)a[5], a[6]);
        }

        public override object Call(string id, object[] args)
        {
            if (id != "run.()V")
                return base.Call(id, args);
            try
            {
                if (focused && frame != null)
                    foreach (var r in FindFingers(flipped ? FingerCaptureJ.YFlip(frame, width, height) : frame, width, height))
                        Jvm.CallVirtual(callback, "onFingersFound.(Landroid/graphics/Rect;)V", r);
            }
            finally
            {
                semaphore?.Release();
            }
            return null;
        }

        static List<Rect> FindFingers(byte[] luma, int w, int h)
        {
            var fingers = new List<Rect>();
            var threshold = Otsu(luma, w * h, out var contrast);
            if (contrast < 40)
                return fingers;
            bool Bright(int x, int y) => luma[y * w + x] > threshold;
            var minWidth = Math.Max(2, w / 40);
            List<(int X0, int X1)> Runs(int y)
            {
                var runs = new List<(int, int)>();
                for (var x = 0; x < w; x++)
                {
                    var x0 = x;
                    while (x < w && Bright(x, y))
                        x++;
                    if (x - x0 >= minWidth)
                        runs.Add((x0, x - 1));
                }
                return runs;
            }
            var counts = Enumerable.Range(0, h).Select(y => Runs(y).Count).ToArray();
            var most = counts.Max();
            if (most == 0)
                return fingers;
            var rows = Enumerable.Range(0, h).Where(y => counts[y] == most).ToArray();
            var row = rows[rows.Length / 2];
            foreach (var (x0, x1) in Runs(row).OrderByDescending(r => r.X1 - r.X0).Take(4).OrderBy(r => r.X0))
            {
                var c = (x0 + x1) / 2;
                int top = row, bottom = row;
                while (top > 0 && Bright(c, top - 1))
                    top--;
                while (bottom < h - 1 && Bright(c, bottom + 1))
                    bottom++;
                fingers.Add(new Rect(x0, top, x1 + 1, bottom + 1));
            }
            return fingers;
        }

        /// <summary>The grey level that best splits the picture in two classes; contrast = max - min.</summary>
        static int Otsu(byte[] luma, int n, out int contrast)
        {
            var hist = new long[256];
            for (var i = 0; i < n; i++)
                hist[luma[i]]++;
            contrast = Array.FindLastIndex(hist, c => c > 0) - Array.FindIndex(hist, c => c > 0);
            double sum = Enumerable.Range(0, 256).Sum(i => (double)i * hist[i]), sumB = 0, best = -1;
            long wB = 0;
            var threshold = 0;
            for (var t = 0; t < 256; t++)
            {
                wB += hist[t];
                var wF = n - wB;
                if (wB == 0 || wF == 0)
                    continue;
                sumB += (double)t * hist[t];
                var between = (double)wB * wF * Math.Pow(sumB / wB - (sum - sumB) / wF, 2);
                if (between > best)
                    (best, threshold) = (between, t);
            }
            return threshold;
        }
    }

    /// <summary>FingerProcessor: focus state, and each camera picture run through a FingerEngineRunnable and
    /// judged (fingers detected, distance, all four) with the result told to its IFingerCaptureListener.</summary>
    public class FingerProcessorJ : JObject
    {
        bool adjustingFocus, focusAdjusted, flip;
        object listener, fingersFoundCallback;
        readonly Semaphore frameSemaphore = new Semaphore(1);

        public override void Construct(string sig, object[] a) => (listener, flip) = (a[2], (bool)a[3]);

        public override object Call(string id, object[] a)
        {
            switch (id)
            {
                case "isAdjustingFocus.()Z": return adjustingFocus;
                case "isFocusAdjusted.()Z": return focusAdjusted;
                case "setIsFocusAdjusted.(Z)V": focusAdjusted = (bool)a[0]; return null;
                case "adjustingFocus.()V": (adjustingFocus, focusAdjusted) = (true, false); return null;
                case "focusAdjusted.()V": (adjustingFocus, focusAdjusted) = (false, true); return null;
                case "setFingersFoundCallback.(Lbr/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback;)V": fingersFoundCallback = a[0]; return null;
                default: return base.Call(id, a);
            }
        }

        /// <summary>Processes one picture; true when it was captured.</summary>
        internal bool Process(SKBitmap picture)
        {
            var found = new FoundJ { Forward = fingersFoundCallback };
            int w = picture.Width & ~1, h = picture.Height & ~1;
            frameSemaphore.Acquire();
            var runnable = Jvm.FindClass(FingerCaptureJ.Engine + "FingerEngineRunnable").New();
            runnable.Construct(null, new object[] { FingerCaptureJ.ToNv21(picture, w, h), h, w, frameSemaphore, flip, focusAdjusted, found });
            Jvm.CallVirtual(runnable, "run.()V");
            var fingers = found.Fingers;
            if (fingers.Count == 0)
                return Status("NOTHING_DETECT");
            Jvm.CallVirtual(listener, "OnFingerDetected.([Landroid/graphics/Rect;)V", new object[] { fingers.Cast<object>().ToArray() });
            var span = (fingers.Last().Right - fingers[0].Left) / (double)w;
            if (fingers.Count < 4)
                return Status("FINGERS_MISSING");
            if (span < 0.3 || span > 0.9)
                return Status(span < 0.3 ? "MOVING_TO_TOP" : "MOVING_TO_BOTTOM");
            Status("CAPTURING");
            var hand = new Rect(fingers[0].Left, fingers.Min(r => r.Top), fingers.Last().Right, fingers.Max(r => r.Bottom));
            var rgba = picture.Bytes;
            var images = new[] { hand }.Concat(fingers).Select(r => (object)ImagePointerJ.Crop(rgba, picture.RowBytes, r)).ToList();
            Jvm.CallVirtual(listener, "onFingerCapture.(Ljava/util/List;)V", images);
            return true;
        }

        bool Status(string state)
        {
            Jvm.CallVirtual(listener, FingerCaptureJ.OnStatusChanged, FingerCaptureJ.State(state));
            return false;
        }

        /// <summary>The processor's own FingersFoundCallback: collects the fingers and passes each on.</summary>
        class FoundJ : JObject
        {
            public readonly List<Rect> Fingers = new List<Rect>();
            public object Forward;

            public override object Call(string id, object[] args)
            {
                Fingers.Add((Rect)args[0]);
                return Forward == null ? null : Jvm.CallVirtual(Forward, id, args);
            }
        }
    }

    /// <summary>CaptureFragment: restartCameraSource() starts processing the stand-in camera's pictures (the one in
    /// front of it, then each new one) until a capture; onClick (the cancel button) stops and cancels; disposing the
    /// managed fragment stops the camera too.</summary>
    public class CaptureFragmentJ : JObject
    {
        const string Listener = "fingerCaptureListener.Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;";
        const string TextView = "mTextView.Landroid/widget/TextView;";
        FingerProcessorJ processor;

        public override void Construct(string sig, object[] args)
        {
            this["cancelButton.Landroid/widget/Button;"] = Jvm.FindClass("android/widget/Button").New();
            this[TextView] = Jvm.FindClass("android/widget/TextView").New();
        }

        void Stop()
        {
            StandInCamera.PictureChanged -= OnPictureChanged;
            processor = null;
        }

        /// <summary>A new picture is processed; once the managed fragment is disposed, the camera stops instead.</summary>
        void OnPictureChanged(object sender, EventArgs e)
        {
            if (Peer == null)
                Stop();
            else
                Process();
        }

        void Process()
        {
            var p = processor;
            var picture = StandInCamera.TakePicture();
            using (var codec = picture == null ? null : SKCodec.Create(new SKMemoryStream(picture)))
            using (var bitmap = codec == null ? null : SKBitmap.Decode(codec, codec.Info.WithColorType(SKColorType.Rgba8888).WithAlphaType(SKAlphaType.Unpremul)))
            {
                if (p == null)
                    return;
                if (bitmap == null)
                    Virtual(FingerCaptureJ.OnStatusChanged, FingerCaptureJ.State("NOTHING_DETECT"));
                else
                {
                    p.Call("adjustingFocus.()V", null);
                    p.Call("focusAdjusted.()V", null);
                    if (p.Process(bitmap) && processor == p)
                        Stop();
                }
            }
        }

        protected object ForwardToListener(string id, object[] args)
        {
            var listener = this[Listener];
            return listener == null ? null : Jvm.CallVirtual(listener, id, args);
        }

        protected void ShowMessage(object state) => ((JObject)this[TextView])["mText.Ljava/lang/CharSequence;"] = Virtual(FingerCaptureJ.GetMessage, state);

        public override object Call(string id, object[] a)
        {
            switch (id)
            {
                case "restartCameraSource.()V":
                    Stop();
                    processor = (FingerProcessorJ)Jvm.FindClass(FingerCaptureJ.Engine + "FingerProcessor").New();
                    processor.Construct(null, new object[] { null, null, this, false });
                    StandInCamera.PictureChanged += OnPictureChanged;
                    Virtual(FingerCaptureJ.OnStatusChanged, FingerCaptureJ.State("INITIAL"));
                    Process();
                    return null;
                case "onClick.(Landroid/view/View;)V":
                    Stop();
                    return Virtual("onCaptureCanceled.()V");
                case "setCaptureListener.(Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;)V":
                    this[Listener] = a[0];
                    return null;
                case "setColorPrimary.(I)V":
                    this["colorPrimary.I"] = a[0];
                    return null;
                case FingerCaptureJ.GetMessage:
                    return ((JEnum)a[0]).Name switch
                    {
                        "INITIAL" => "Posicione os quatro dedos diante da câmera",
                        "NOTHING_DETECT" => "Nenhum dedo detectado",
                        "MOVING_TO_BOTTOM" => "Afaste a mão",
                        "MOVING_TO_TOP" => "Aproxime a mão",
                        "FINGERS_MISSING" => "Mostre os quatro dedos",
                        _ => "Capturando, não se mova",
                    };
                default:
                    return base.Call(id, a);
            }
        }
    }

    /// <summary>RightCaptureFragment: shows each state's message and passes every result to the listener.</summary>
    public class RightCaptureFragmentJ : CaptureFragmentJ
    {
        public override object Call(string id, object[] a)
        {
            switch (id)
            {
                case "extendOnViewCreated.(Landroid/view/View;Landroid/os/Bundle;)V":
                    ShowMessage(FingerCaptureJ.State("INITIAL"));
                    return null;
                case FingerCaptureJ.OnStatusChanged:
                    ShowMessage(a[0]);
                    return ForwardToListener(id, a);
                case "OnFingerDetected.([Landroid/graphics/Rect;)V":
                case "onFingerCapture.(Ljava/util/List;)V":
                case "onCaptureCanceled.()V":
                    return ForwardToListener(id, a);
                default:
                    return base.Call(id, a);
            }
        }
    }

    static class FingerCaptureJ
    {
        internal const string Engine = "br/com/rentarel/captureexample/engine/";
        internal const string Image = "br/com/rentarel/captureexample/image/";
        const string Fragment = "br/com/rentarel/captureexample/ui/fragment/";
        const string StateClass = Engine + "FingerEngine$E_TouchlessFingerState";
        internal const string OnStatusChanged = "onStatusChanged.(L" + StateClass + ";)V";
        internal const string GetMessage = "getMessage.(L" + StateClass + ";)Ljava/lang/String;";

        public static void Register()
        {
            Jvm.RegisterEnum(StateClass, "INITIAL", "NOTHING_DETECT", "MOVING_TO_BOTTOM", "MOVING_TO_TOP", "FINGERS_MISSING", "CAPTURING");
            Jvm.Register(Image + "ImagePointer", "java/lang/Object", () => new ImagePointerJ());
            Jvm.Register(Image + "NV21", "java/lang/Object", () => new JObject()).Statics
                = (id, a) => id == "yFlip.([BII)[B" ? YFlip((byte[])a[0], (int)a[1], (int)a[2]) : throw new MissingMethodException("NV21", id);
            Jvm.Register(Engine + "FingerEngineRunnable", "java/lang/Object", () => new FingerEngineRunnableJ(), "java/lang/Runnable");
            Jvm.Register(Engine + "FingerProcessor", "java/lang/Object", () => new FingerProcessorJ());
            Jvm.Register(Fragment + "CaptureFragment", "android/app/Fragment", () => new CaptureFragmentJ(),
                "android/view/View$OnClickListener", Engine + "IFingerCaptureListener");
            Jvm.Register(Fragment + "RightCaptureFragment", Fragment + "CaptureFragment", () => new RightCaptureFragmentJ());
        }

        internal static object State(string name) => Jvm.FindClass(StateClass).StaticFields[name + ".L" + StateClass + ";"];

        /// <summary>The NV21 frame (luma plane, then interleaved V/U at half resolution) of the picture's top-left w×h.</summary>
        internal static byte[] ToNv21(SKBitmap picture, int w, int h)
        {
            var px = picture.Bytes;
            var frame = new byte[w * h * 3 / 2];
            for (var y = 0; y < h; y++)
                for (var x = 0; x < w; x++)
                {
                    var i = y * picture.RowBytes + x * 4;
                    int r = px[i], g = px[i + 1], b = px[i + 2];
                    frame[y * w + x] = (byte)((77 * r + 150 * g + 29 * b) >> 8);
                    if ((x | y) % 2 == 0)
                    {
                        var vu = w * h + (y / 2) * w + x;
                        frame[vu] = (byte)(((128 * r - 107 * g - 21 * b) >> 8) + 128);
                        frame[vu + 1] = (byte)(((-43 * r - 85 * g + 128 * b) >> 8) + 128);
                    }
                }
            return frame;
        }

        /// <summary>The NV21 frame mirrored about the vertical (y) axis, as a front camera's picture is.</summary>
        internal static byte[] YFlip(byte[] input, int width, int height)
        {
            var output = new byte[input.Length];
            for (var y = 0; y < height; y++)
                for (var x = 0; x < width; x++)
                    output[y * width + x] = input[y * width + width - 1 - x];
            for (var y = 0; y < height / 2; y++)
                for (var x = 0; x < width; x += 2)
                {
                    var row = width * height + y * width;
                    output[row + x] = input[row + width - 2 - x];
                    output[row + x + 1] = input[row + width - 1 - x];
                }
            return output;
        }
    }
}
