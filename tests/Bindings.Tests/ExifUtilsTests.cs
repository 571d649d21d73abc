/*
 * Checks ExifUtils.GetOrientation on tiny SkiaSharp JPEGs, with or without a spliced-in EXIF block
 * carrying an orientation value, expecting the rotation in degrees and an untouched input array.
 */
using System.Linq;
using System.Text;
using Com.Rentarel.Android;
using SkiaSharp;
using Xunit;

namespace Bindings.Tests
{
    public class ExifUtilsTests
    {
        /// <summary>A small JPEG, with an EXIF orientation tag when one is given.</summary>
        static byte[] Jpeg(int? orientation)
        {
            using var bitmap = new SKBitmap(8, 8);
            var jpeg = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
            if (orientation == null)
                return jpeg;
            byte[] tiff = { (byte)'M', (byte)'M', 0, 42, 0, 0, 0, 8, 0, 1, 0x01, 0x12, 0, 3, 0, 0, 0, 1, 0, (byte)orientation, 0, 0, 0, 0, 0, 0 };
            var app1 = Encoding.ASCII.GetBytes("Exif\0\0").Concat(tiff).ToArray();
            // JPEG segment lengths count their own two length bytes, so the size is the APP1
            // payload plus 2, written high byte first.
            var segment = new byte[] { 0xFF, 0xE1, (byte)((app1.Length + 2) >> 8), (byte)(app1.Length + 2) }.Concat(app1);
            // The segment goes right after the first two bytes, the start-of-image marker.
            return jpeg.Take(2).Concat(segment).Concat(jpeg.Skip(2)).ToArray();
        }

        /// <summary>
        /// Tags 1, 6 and 8 map to 0, 90 and 270 degrees; no tag means 0.
        /// </summary>
        [Theory]
        [InlineData(1, 0)]
        [InlineData(6, 90)]
        [InlineData(8, 270)]
        [InlineData(null, 0)]
        public void GetOrientationGivesTheRotationOfTheExifTag(int? tag, int degrees)
        {
            var jpeg = Jpeg(tag);
            var copy = jpeg.ToArray();

            Assert.Equal(degrees, ExifUtils.GetOrientation(jpeg));
            // GetOrientation must not alter the bytes it reads.
            Assert.Equal(copy, jpeg);
        }
    }
}
