using App.Tests.Web;
using SkiaSharp;

namespace App.Tests.Biometrics
{
    /// <summary>Camera pictures drawn as the stand-in engines read them (see their file headers).</summary>
    static class Pictures
    {
        /// <summary>A white face on black, centred at (x, y) in fractions of the picture, with dark eye blocks
        /// (open eyes), and a dark mouth block when the mouth is open.</summary>
        public static string Face(float x = 0.5f, float y = 0.5f, bool mouthOpen = false) => WebKit.Picture(200, 200, canvas =>
        {
            canvas.Clear(SKColors.Black);
            var face = new SKRect(x * 200 - 40, y * 200 - 50, x * 200 + 40, y * 200 + 50);
            canvas.DrawRect(face, new SKPaint { Color = SKColors.White });
            var dark = new SKPaint { Color = SKColors.Black };
            canvas.DrawRect(Part(face, 0.15f, 0.25f, 0.45f, 0.45f), dark);
            canvas.DrawRect(Part(face, 0.55f, 0.25f, 0.85f, 0.45f), dark);
            if (mouthOpen)
                canvas.DrawRect(Part(face, 0.3f, 0.65f, 0.7f, 0.85f), dark);
        });

        /// <summary>Four white fingers on black, at a distance the capture accepts; each finger has a light grey
        /// band at its own height, so the fingers differ from each other.</summary>
        public static string Hand() => WebKit.Picture(300, 300, canvas =>
        {
            canvas.Clear(SKColors.Black);
            for (int i = 0; i < 4; i++)
            {
                canvas.DrawRect(new SKRect(60 + i * 50, 60, 90 + i * 50, 240), new SKPaint { Color = SKColors.White });
                canvas.DrawRect(new SKRect(60 + i * 50, 80 + i * 40, 90 + i * 50, 110 + i * 40), new SKPaint { Color = new SKColor(170, 170, 170) });
            }
        });

        static SKRect Part(SKRect r, float x0, float y0, float x1, float y1) =>
            new SKRect(r.Left + r.Width * x0, r.Top + r.Height * y0, r.Left + r.Width * x1, r.Top + r.Height * y1);
    }
}
