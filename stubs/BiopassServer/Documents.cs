// Stand-in for the server's document reading: the photo's text is read with the tesseract-ocr command
// (Debian package tesseract-ocr, Portuguese data) and the card and licence fields are picked from it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SkiaSharp;

namespace BiopassServer
{
    public static class Documents
    {
        /// <summary>
        /// Card number (four groups of four digits), expiry (MM/YY as two parts) and owner (the last line of
        /// capital words); Sucess is whether a number was read.
        /// </summary>
        public static object CreditCard(byte[] image)
        {
            var text = Read(image);
            var number = Regex.Match(text, @"\b(\d{4})[ -]?(\d{4})[ -]?(\d{4})[ -]?(\d{4})\b");
            var expiry = Regex.Match(text, @"\b(0[1-9]|1[0-2]) ?/ ?(\d{2,4})\b");
            return new
            {
                Sucess = number.Success,
                CardNumber = number.Success ? string.Join(" ", number.Groups.Values.Skip(1)) : null,
                OwnerName = Lines(text).LastOrDefault(line => Regex.IsMatch(line, @"^\p{Lu}+( \p{Lu}+)+$")),
                ExpirationDate = expiry.Success ? new[] { expiry.Groups[1].Value, expiry.Groups[2].Value } : new string[0]
            };
        }

        /// <summary>
        /// Driver licence: Nome after its label, RG (the first number after the RG / IDENTIDADE label), CPF by its
        /// pattern, and the holder's photo (the colourful part of the document) as Base64 JPEG. A document with no
        /// photo is refused.
        /// </summary>
        public static object DriverLicense(byte[] image)
        {
            using var bitmap = Picture.Decode(image) ?? throw new RefusedException(Picture.NoTemplate);
            var face = Photo(bitmap) ?? throw new RefusedException(Picture.NoTemplate);
            var text = Read(image);
            var lines = Lines(text);
            var (name, afterName) = Label(lines, @"\bNOME\b");
            var (rg, afterRg) = Label(lines, @"\bRG\b|IDENTIDADE");
            return new
            {
                CNH = new
                {
                    Face = face,
                    Nome = name.Length > 0 ? name : afterName,
                    RG = Regex.Match(rg + " " + afterRg, @"\d[\d.\-]{3,}[\dXx]").Value,
                    CPF = Regex.Match(text, @"\d{3}\.?\d{3}\.?\d{3}-?\d{2}").Value
                }
            };
        }

        /// <summary>
        /// The text after the label on its line and the line that follows (empty strings when absent).
        /// </summary>
        private static (string After, string Next) Label(List<string> lines, string label)
        {
            var index = lines.FindIndex(line => Regex.IsMatch(line, label));
            if (index < 0)
            {
                return ("", "");
            }
            var rest = lines[index].Substring(Regex.Match(lines[index], label).Index).Trim();
            rest = Regex.Replace(rest, "^(" + label + ")", "").Trim(' ', ':');
            return (rest, lines.ElementAtOrDefault(index + 1) ?? "");
        }

        /// <summary>
        /// The bounding box of the saturated pixels, cropped from the picture and encoded; null if there is none
        /// or it holds no subject.
        /// </summary>
        private static string Photo(SKBitmap bitmap)
        {
            var colourful = (from y in Enumerable.Range(0, bitmap.Height / 4)
                             from x in Enumerable.Range(0, bitmap.Width / 4)
                             let c = bitmap.GetPixel(x * 4, y * 4)
                             where Picture.Saturation(c) > 0.3 && Picture.Luminance(c) > 40
                             select (X: x * 4, Y: y * 4)).ToList();
            if (colourful.Count * 16 < bitmap.Width * bitmap.Height / 100)
            {
                return null;
            }
            var box = new SKRectI(colourful.Min(p => p.X), colourful.Min(p => p.Y), colourful.Max(p => p.X) + 4, colourful.Max(p => p.Y) + 4);
            using var crop = new SKBitmap(box.Width, box.Height);
            bitmap.ExtractSubset(crop, box);
            using var data = SKImage.FromBitmap(crop).Encode(SKEncodedImageFormat.Jpeg, 90);
            var jpeg = data.ToArray();
            Picture.Template(jpeg);
            return Convert.ToBase64String(jpeg);
        }

        private static List<string> Lines(string text)
        {
            return text.Split('\n').Select(line => line.Trim()).Where(line => line.Length > 0).ToList();
        }

        /// <summary>
        /// Runs tesseract on the picture and gives the text it reads.
        /// </summary>
        private static string Read(byte[] image)
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, image);
                using var process = Process.Start(new ProcessStartInfo("tesseract", $"\"{file}\" stdout -l por")
                {
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                });
                var text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
