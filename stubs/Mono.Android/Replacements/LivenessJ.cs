// Stand-in for android.view.View and the liveness library's GraphicOverlay / GraphicOverlay.Graphic
// that 003 binds (not part of the app): the overlay keeps its graphics, draws each on the canvas, and
// maps preview coordinates to view coordinates (scale, and a mirror for the front camera).
using System.Collections.Generic;
using Android.Graphics;

namespace StandIn.Jni.Replacements
{
    /// <summary>android.view.View: drawn on a canvas, it takes the canvas size.</summary>
    public class ViewJ : JObject
    {
        public int Width, Height;

        protected virtual void OnDraw(Canvas canvas) { }

        public override object Call(string id, object[] args)
        {
            switch (id)
            {
                case "draw.(Landroid/graphics/Canvas;)V":
                    var canvas = (Canvas)args[0];
                    // Width and Height come from the canvas on each draw call and stay 0 until the
                    // first one, while an Android View gets its size from layout.
                    Width = canvas.Width;
                    Height = canvas.Height;
                    OnDraw(canvas);
                    return null;
                case "postInvalidate.()V":
                    // Nothing to schedule: the host draws the view with View.Draw when it shows it.
                    return null;
                default:
                    return base.Call(id, args);
            }
        }
    }

    public class GraphicOverlayJ : ViewJ
    {
        const string PreviewWidth = "mPreviewWidth.I";
        const int CameraFacingFront = 1;
        readonly List<object> graphics = new List<object>();
        int previewHeight, facing;
        internal float WidthScale = 1, HeightScale = 1;

        internal bool Mirrored => facing == CameraFacingFront;

        protected override void OnDraw(Canvas canvas)
        {
            List<object> all;
            lock (graphics)
            {
                if ((int)this[PreviewWidth] != 0 && previewHeight != 0)
                {
                    WidthScale = (float)canvas.Width / (int)this[PreviewWidth];
                    HeightScale = (float)canvas.Height / previewHeight;
                }
                all = new List<object>(graphics);
            }
            foreach (var g in all)
                Jvm.CallVirtual(g, "draw.(Landroid/graphics/Canvas;)V", canvas);
        }

        public override object Call(string id, object[] args)
        {
            lock (graphics)
                switch (id)
                {
                    case "add.(Lbr/com/rentarel/liveness_lib/GraphicOverlay$Graphic;)V":
                        if (!graphics.Contains(args[0]))
                            graphics.Add(args[0]);
                        break;
                    case "remove.(Lbr/com/rentarel/liveness_lib/GraphicOverlay$Graphic;)V":
                        graphics.Remove(args[0]);
                        break;
                    case "clear.()V":
                        graphics.Clear();
                        break;
                    case "setCameraInfo.(III)V":
                        this[PreviewWidth] = args[0];
                        previewHeight = (int)args[1];
                        facing = (int)args[2];
                        break;
                    default:
                        return base.Call(id, args);
                }
            return Virtual("postInvalidate.()V");
        }
    }

    public class GraphicJ : JObject
    {
        GraphicOverlayJ overlay;

        public override void Construct(string sig, object[] args) { overlay = (GraphicOverlayJ)args[0]; }

        public override object Call(string id, object[] args)
        {
            switch (id)
            {
                case "scaleX.(F)F":
                    return (float)args[0] * overlay.WidthScale;
                case "scaleY.(F)F":
                    return (float)args[0] * overlay.HeightScale;
                case "translateX.(F)F":
                    var x = (float)Virtual("scaleX.(F)F", args[0]);
                    return overlay.Mirrored ? overlay.Width - x : x;
                case "translateY.(F)F":
                    return Virtual("scaleY.(F)F", args[0]);
                case "postInvalidate.()V":
                    return Jvm.CallVirtual(overlay, "postInvalidate.()V");
                default:
                    return base.Call(id, args);
            }
        }
    }

    static class LivenessJ
    {
        public static void Register()
        {
            Jvm.Register("android/view/View", "java/lang/Object", () => new ViewJ());
            // TextView and Button get the same ViewJ as View here. They do no text measuring, text
            // drawing or click handling of their own, unlike Android's classes.
            Jvm.Register("android/widget/TextView", "android/view/View", () => new ViewJ());
            Jvm.Register("android/widget/Button", "android/widget/TextView", () => new ViewJ());
            Jvm.Register("br/com/rentarel/liveness_lib/GraphicOverlay", "android/view/View", () => new GraphicOverlayJ());
            Jvm.Register("br/com/rentarel/liveness_lib/GraphicOverlay$Graphic", "java/lang/Object", () => new GraphicJ());
        }
    }
}
