// Stand-in for the server's image handling: decoding, the plain pixel template that stands in for a face or
// finger template, similarity of two templates, and region measures for the quality check.
using System;
using System.Linq;
using SkiaSharp;

namespace BiopassServer
{
    public static class Picture
    {
        public const string NoTemplate = "Subject template not extract.";
        private const int TemplateSide = 24;

        /// <summary>
        /// The picture decoded and scaled to width x height (aspect not kept); null if it cannot be decoded.
        /// </summary>
        public static SKBitmap Decode(byte[] image, int width = 0, int height = 0)
        {
            var bitmap = image == null ? null : SKBitmap.Decode(image);
            if (bitmap == null || (width <= 0 && height <= 0))
            {
                return bitmap;
            }
            using (bitmap)
            {
                return bitmap.Resize(new SKImageInfo(width > 0 ? width : bitmap.Width, height > 0 ? height : bitmap.Height), SKFilterQuality.Medium);
            }
        }

        public static double Luminance(SKColor c) => 0.299 * c.Red + 0.587 * c.Green + 0.114 * c.Blue;

        public static double Saturation(SKColor c)
        {
            c.ToHsv(out _, out var saturation, out _);
            return saturation / 100;
        }

        /// <summary>
        /// The picture as a small grey-level vector with zero mean and unit length. A picture that cannot be
        /// decoded or is nearly flat (no subject in it) is refused with NoTemplate.
        /// </summary>
        public static double[] Template(byte[] image)
        {
            using var bitmap = Decode(image, TemplateSide, TemplateSide) ?? throw new RefusedException(NoTemplate);
            var grey = bitmap.Pixels.Select(Luminance).ToArray();
            var mean = grey.Average();
            var deviation = Math.Sqrt(grey.Sum(v => (v - mean) * (v - mean)));
            if (deviation / Math.Sqrt(grey.Length) < 8)
            {
                throw new RefusedException(NoTemplate);
            }
            return grey.Select(v => (v - mean) / deviation).ToArray();
        }

        /// <summary>
        /// Correlation of two templates: 1 for the same picture, lower the more they differ.
        /// </summary>
        public static double Similarity(double[] a, double[] b) => a.Zip(b, (x, y) => x * y).Sum();
    }
}
