// Stand-in for the server's ICAO photo quality check: each of the 23 requirements is scored 0-100 from a
// simple measure of the picture (brightness, contrast, sharpness, symmetry, colours of the face regions).
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;

namespace BiopassServer
{
    public static class Icao
    {
        private const int Side = 100;

        public static object Check(byte[] image)
        {
            using var original = Picture.Decode(image) ?? throw new RefusedException(Picture.NoTemplate);
            using var bitmap = original.Resize(new SKImageInfo(Side, Side), SKFilterQuality.Medium);
            var whole = Area(bitmap, 0, 0, 100, 100);
            var left = Area(bitmap, 0, 0, 10, 100);
            var right = Area(bitmap, 90, 0, 100, 100);
            var border = new Stats(left.Colors.Concat(right.Colors).Concat(Area(bitmap, 10, 0, 90, 10).Colors));
            var face = Area(bitmap, 30, 20, 70, 85);
            var eyes = Area(bitmap, 30, 36, 70, 48);
            var brows = Area(bitmap, 30, 28, 70, 36);
            var mouth = Area(bitmap, 38, 65, 62, 78);
            var top = Area(bitmap, 30, 0, 70, 12);

            var scores = new Dictionary<string, double>
            {
                ["FramesCoveringEyes"] = 100 - eyes.Dark * 150,
                ["EyesClosed"] = eyes.Deviation * 3,
                ["HairAcrossEyes"] = 100 - brows.Dark * 200,
                ["DarkTintedLenses"] = eyes.Mean,
                ["LookingAway"] = 100 - Asymmetry(bitmap, 36, 48) * 2,
                ["RedEyes"] = 100 - eyes.Red * 400,
                ["FlashReflectionOnLenses"] = 100 - eyes.Bright * 400,
                ["FramesTooHeavy"] = 100 - eyes.Dark * 120,
                ["Blurred"] = Sharpness(bitmap) / 2,
                ["WashedOut"] = whole.Deviation * 2,
                ["ShadowsBehindHead"] = 100 - Math.Abs(left.Mean - right.Mean) * 2,
                ["VariedBackground"] = 100 - border.Deviation * 2,
                ["InkMarked"] = 100 - whole.Ink * 500,
                ["TooDarkLight"] = 100 - Math.Max(0, Math.Abs(face.Mean - 128) - 64) * 100 / 64,
                ["OtherFaces"] = 100 - border.Skin * 300,
                ["UnnaturalSkin"] = 100 - Math.Abs(face.Saturation - 0.35) * 200,
                ["MouthOpen"] = 100 - mouth.Dark * 300,
                ["VeilOverFace"] = face.Deviation * 3,
                ["FlashReflectionOnSkin"] = 100 - face.Bright * 200,
                ["Roll_Pitch_Yaw"] = 100 - Asymmetry(bitmap, 20, 85) * 2,
                ["ShadowsAcrossFace"] = 100 - Math.Abs(Area(bitmap, 30, 20, 50, 85).Mean - Area(bitmap, 50, 20, 70, 85).Mean) * 2,
                ["Pixelation"] = Math.Min(original.Width, original.Height) / 2.4,
                ["Hat_Cap"] = 100 - Math.Abs(top.Mean - border.Mean)
            };
            var requirements = scores.ToDictionary(score => score.Key, score =>
            {
                var confidence = Math.Round(Math.Clamp(score.Value, 0, 100), 1);
                return new { Confidence = confidence, IsConformed = confidence >= 50 };
            });
            return new { ICAO = new { Requirements = requirements } };
        }

        /// <summary>
        /// The pixels of the rectangle given in percent of the (square) picture.
        /// </summary>
        private static Stats Area(SKBitmap bitmap, int x0, int y0, int x1, int y1)
        {
            return new Stats(from y in Enumerable.Range(y0, y1 - y0) from x in Enumerable.Range(x0, x1 - x0) select bitmap.GetPixel(x, y));
        }

        /// <summary>
        /// Mean grey difference between the face columns and their mirror, over the rows y0 to y1.
        /// </summary>
        private static double Asymmetry(SKBitmap bitmap, int y0, int y1)
        {
            return (from y in Enumerable.Range(y0, y1 - y0)
                    from x in Enumerable.Range(30, 20)
                    select Math.Abs(Picture.Luminance(bitmap.GetPixel(x, y)) - Picture.Luminance(bitmap.GetPixel(Side - 1 - x, y)))).Average();
        }

        /// <summary>
        /// Mean of the strongest 2% absolute Laplacians of the grey levels (the edges): low for a blurred picture.
        /// </summary>
        private static double Sharpness(SKBitmap bitmap)
        {
            double Grey(int x, int y) => Picture.Luminance(bitmap.GetPixel(x, y));
            return (from y in Enumerable.Range(1, Side - 2)
                    from x in Enumerable.Range(1, Side - 2)
                    select Math.Abs(4 * Grey(x, y) - Grey(x - 1, y) - Grey(x + 1, y) - Grey(x, y - 1) - Grey(x, y + 1)))
                .OrderByDescending(edge => edge).Take(Side * Side / 50).Average();
        }

        private sealed class Stats
        {
            public Stats(IEnumerable<SKColor> colors)
            {
                Colors = colors.ToList();
                var grey = Colors.Select(Picture.Luminance).ToList();
                Mean = grey.Average();
                Deviation = Math.Sqrt(grey.Average(v => (v - Mean) * (v - Mean)));
                Dark = grey.Count(v => v < 50) / (double)grey.Count;
                Bright = grey.Count(v => v > 235) / (double)grey.Count;
                Saturation = Colors.Average(Picture.Saturation);
                Red = Share(c => c.Red > 150 && c.Red > 2 * c.Green && c.Red > 2 * c.Blue);
                Ink = Share(c => c.Blue > c.Red + 50 && c.Blue > c.Green + 30);
                Skin = Share(c => c.Red > 95 && c.Green > 40 && c.Blue > 20 && c.Red > c.Green && c.Red > c.Blue && c.Red - Math.Min(c.Green, c.Blue) > 15);
            }

            public List<SKColor> Colors { get; }
            public double Mean { get; }
            public double Deviation { get; }
            public double Dark { get; }
            public double Bright { get; }
            public double Saturation { get; }
            public double Red { get; }
            public double Ink { get; }
            public double Skin { get; }

            private double Share(Func<SKColor, bool> test) => Colors.Count(test) / (double)Colors.Count;
        }
    }
}
