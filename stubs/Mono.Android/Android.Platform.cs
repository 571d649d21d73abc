// Stand-in for the Android platform types that the bindings name (not part of the app): views,
// fragments, widgets, graphics. Rect and Canvas are platform objects that are their own Java side.
using System;
using Android.Runtime;
using Java.Interop;
using SkiaSharp;
using StandIn.Jni;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "")]
    public interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        /// <summary>
        /// Only this internal constructor exists here, so other code cannot create a Bundle,
        /// whereas Android's Bundle has a public parameterless constructor.
        /// </summary>
        internal Bundle(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public sealed class Rect : Java.Lang.Object
    {
        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;
    }

    /// <summary>A canvas drawing on a SkiaSharp bitmap.</summary>
    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public class Canvas : Java.Lang.Object
    {
        /// <summary>
        /// Android's Canvas is built over an Android Bitmap. This one takes a SkiaSharp bitmap and
        /// draws through an SKCanvas made on it, which Bitmap and SKCanvas expose.
        /// </summary>
        public Canvas(SKBitmap bitmap)
        {
            Bitmap = bitmap;
            SKCanvas = new SKCanvas(bitmap);
        }

        public SKBitmap Bitmap { get; }
        public SKCanvas SKCanvas { get; }
        public int Width => Bitmap.Width;
        public int Height => Bitmap.Height;
    }
}

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        protected View(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Draws the view on the canvas (its layout takes the canvas size).</summary>
        public void Draw(Android.Graphics.Canvas canvas) => Jvm.CallVirtual(Jvm.Deref(Handle), "draw.(Landroid/graphics/Canvas;)V", canvas);

        [Register("android/view/View$OnClickListener", "", "")]
        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }
    }
}

namespace Android.App
{
    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        public Fragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : Android.Views.View
    {
        protected TextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The text on show.</summary>
        public string Text => (string)((JObject)Jvm.Deref(Handle))["mText.Ljava/lang/CharSequence;"];
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        protected Button(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
