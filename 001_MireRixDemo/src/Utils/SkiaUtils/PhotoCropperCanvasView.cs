using SkiaSharp;
using Xamarin.Forms;

namespace MireRix.Demo.Utils.SkiaUtils
{
    /// <summary>
    /// Holds a photo and its cropping frame, which starts as the centre 80% of the photo.
    /// </summary>
    public class PhotoCropperCanvasView : View
    {
        private readonly SKBitmap bitmap;
        private readonly SKRectI cropRect;

        public PhotoCropperCanvasView(SKBitmap bitmap)
        {
            this.bitmap = bitmap;
            cropRect = new SKRectI(bitmap.Width / 10, bitmap.Height / 10, bitmap.Width - bitmap.Width / 10, bitmap.Height - bitmap.Height / 10);
        }

        /// <summary>
        /// A new bitmap with the pixels inside the cropping frame.
        /// </summary>
        public SKBitmap CroppedBitmap
        {
            get
            {
                var cropped = new SKBitmap(cropRect.Width, cropRect.Height);
                using (var canvas = new SKCanvas(cropped))
                {
                    canvas.DrawBitmap(bitmap, cropRect, new SKRect(0, 0, cropRect.Width, cropRect.Height));
                }
                return cropped;
            }
        }
    }
}
