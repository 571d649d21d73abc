// Stand-in for the server's crowd analysis: people are the separate blobs that stand out from the background
// colour (taken from the picture's border); the crowd level follows their number.
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;

namespace BiopassServer
{
    public static class Crowd
    {
        private const int Width = 160;

        public static object Analyze(byte[] image)
        {
            using var original = Picture.Decode(image) ?? throw new RefusedException(Picture.NoTemplate);
            var height = Math.Max(1, original.Height * Width / original.Width);
            using var bitmap = original.Resize(new SKImageInfo(Width, height), SKFilterQuality.Medium);
            var pixels = bitmap.Pixels;

            var border = Enumerable.Range(0, pixels.Length).Where(i => i % Width == 0 || i % Width == Width - 1 || i < Width).Select(i => pixels[i]).ToList();
            double red = border.Average(c => c.Red), green = border.Average(c => c.Green), blue = border.Average(c => c.Blue);
            var foreground = pixels.Select(c => Math.Abs(c.Red - red) + Math.Abs(c.Green - green) + Math.Abs(c.Blue - blue) > 120).ToArray();

            var people = 0;
            var minimumArea = pixels.Length / 400;
            for (var start = 0; start < pixels.Length; start++)
            {
                if (foreground[start] && Fill(foreground, start, height) >= minimumArea)
                {
                    people++;
                }
            }
            var level = people <= 2 ? "Baixo" : people <= 5 ? "Médio" : "Alto";
            return new { CrowdAnalyzer = new { CrowdLevel = level, DetectedPeople = people } };
        }

        /// <summary>
        /// Clears the blob that holds start (4-neighbours) and gives its area.
        /// </summary>
        private static int Fill(bool[] foreground, int start, int height)
        {
            var area = 0;
            var pending = new Stack<int>();
            pending.Push(start);
            foreground[start] = false;
            while (pending.Count > 0)
            {
                var i = pending.Pop();
                area++;
                int x = i % Width, y = i / Width;
                foreach (var (nx, ny) in new[] { (x - 1, y), (x + 1, y), (x, y - 1), (x, y + 1) })
                {
                    if (nx >= 0 && nx < Width && ny >= 0 && ny < height && foreground[ny * Width + nx])
                    {
                        foreground[ny * Width + nx] = false;
                        pending.Push(ny * Width + nx);
                    }
                }
            }
            return area;
        }
    }
}
