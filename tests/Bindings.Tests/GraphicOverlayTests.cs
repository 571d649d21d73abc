/*
 * Checks that a GraphicOverlay hands its canvas to each graphic it holds, stops drawing a graphic
 * once it is removed, and maps preview coordinates to canvas coordinates by size and facing.
 */
using Android.Graphics;
using BR.Com.Rentarel.Liveness_lib;
using SkiaSharp;
using Xunit;

namespace Bindings.Tests
{
    public class GraphicOverlayTests
    {
        class Box : GraphicOverlay.Graphic
        {
            public Box(GraphicOverlay overlay) : base(overlay) { }

            public Canvas Drawn;

            public override void Draw(Canvas canvas) => Drawn = canvas;
        }

        [Theory]
        [InlineData(0, 20f)]
        [InlineData(1, 180f)]
        public void OverlayDrawsItsGraphicsAndMapsPreviewCoordinates(int facing, float translatedX)
        {
            // The call passes null for both constructor arguments, so this test relies only on
            // SetCameraInfo and the canvas size for its mapping.
            var overlay = new GraphicOverlay(null, null);
            var box = new Box(overlay);
            var canvas = new Canvas(new SKBitmap(200, 100));
            // The preview is 100 by 50 and the canvas is 200 by 100, so each axis scales by 2.
            overlay.SetCameraInfo(100, 50, facing);
            overlay.Add(box);

            overlay.Draw(canvas);

            Assert.Same(canvas, box.Drawn);
            Assert.Equal(100, overlay.MPreviewWidth);
            // Scaling 10 gives 20. With facing 0 the translated X is also 20; with facing 1 the
            // expected X is 180, which is 200 − 20, mirrored across the canvas width.
            Assert.Equal((20f, translatedX, 20f), (box.ScaleX(10), box.TranslateX(10), box.TranslateY(10)));
            overlay.Remove(box);
            // Drawn is cleared before the redraw, so a null afterwards shows the removed graphic
            // was not drawn.
            box.Drawn = null;
            overlay.Draw(canvas);
            Assert.Null(box.Drawn);
        }
    }
}
