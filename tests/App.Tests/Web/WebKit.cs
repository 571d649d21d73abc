// Test support for the web jobs: pictures drawn with SkiaSharp (faces, documents with text, crowds,
// QR codes) saved in the test's data folder for the stand-in camera; taking a photo on the app's camera
// page, enrolling a profile, signing in, opening a menu section.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.Tests.Support;
using MireRix.Demo.DTOs;
using MireRix.Demo.Repository;
using MireRix.Demo.Resources;
using MireRix.Demo.ViewModels;
using MireRix.Demo.Views;
using MireRix.Demo.Views.Multibiometrics;
using MireRix.Demo.WebServices;
using Xamarin.Essentials;
using SkiaSharp;
using Xamarin.Forms;

namespace App.Tests.Web
{
    static class WebKit
    {
        /// <summary>A client id no other test uses (the server keeps its people for the whole run).</summary>
        public static string NewClient() => "client-" + Guid.NewGuid().ToString("N");

        public static string Picture(int width, int height, Action<SKCanvas> draw)
        {
            using var surface = SKSurface.Create(new SKImageInfo(width, height));
            surface.Canvas.Clear(SKColors.White);
            draw(surface.Canvas);
            using var data = surface.Snapshot().Encode(SKEncodedImageFormat.Png, 100);
            var path = Path.Combine(FileSystem.AppDataDirectory, Guid.NewGuid() + ".png");
            File.WriteAllBytes(path, data.ToArray());
            return path;
        }

        /// <summary>A drawn face; each variant has its own size and place, so different variants do not match.</summary>
        public static string Face(int variant) => Picture(200, 240, c => DrawFace(c, 60 + variant * 25, 80 + variant * 20, 40 + variant * 10));

        public static string Blank() => Picture(200, 240, c => { });

        public static string Text(int width, int height, float size, params string[] lines) => Picture(width, height, c => DrawText(c, 40, 100, size, lines));

        public static string Licence() => Picture(1000, 600, c =>
        {
            using var background = new SKPaint { Color = new SKColor(40, 90, 200) };
            c.DrawRect(40, 80, 220, 280, background);
            DrawFace(c, 150, 220, 90);
            DrawText(c, 320, 120, 40, "NOME", "JOAO DA SILVA", "RG 12.345.678-9", "CPF 123.456.789-09");
        });

        public static string Crowd(int people) => Picture(900, 400, c =>
        {
            for (var i = 0; i < people; i++)
            {
                DrawFace(c, 80 + i * 150, 200, 55);
            }
        });

        /// <summary>A QR code of the text that the scanner reads: ZXing's detector misses a few percent of clean
        /// codes, so the first of the eight mask patterns whose code reads back is drawn.</summary>
        public static string Qr(string text)
        {
            var matrix = Enumerable.Range(0, 8)
                .Select(mask => new ZXing.QrCode.QRCodeWriter().encode(text, ZXing.BarcodeFormat.QR_CODE, 300, 300,
                    new Dictionary<ZXing.EncodeHintType, object> { [ZXing.EncodeHintType.QR_MASK_PATTERN] = mask }))
                .First(candidate => ReadsBack(candidate, text));
            return Picture(300, 300, c =>
            {
                using var black = new SKPaint { Color = SKColors.Black };
                for (var y = 0; y < 300; y++)
                {
                    for (var x = 0; x < 300; x++)
                    {
                        if (matrix[x, y])
                        {
                            c.DrawRect(x, y, 1, 1, black);
                        }
                    }
                }
            });
        }

        static bool ReadsBack(ZXing.Common.BitMatrix matrix, string text)
        {
            var pixels = new byte[300 * 300];
            for (var y = 0; y < 300; y++)
            {
                for (var x = 0; x < 300; x++)
                {
                    pixels[y * 300 + x] = matrix[x, y] ? (byte)0 : (byte)255;
                }
            }
            return new ZXing.BarcodeReaderGeneric().Decode(pixels, 300, 300, ZXing.RGBLuminanceSource.BitmapFormat.Gray8)?.Text == text;
        }

        static void DrawFace(SKCanvas canvas, float x, float y, float r)
        {
            using var paint = new SKPaint { Color = new SKColor(230, 180, 150), IsAntialias = true };
            canvas.DrawCircle(x, y, r, paint);
            paint.Color = SKColors.Black;
            canvas.DrawCircle(x - r / 3, y - r / 4, r / 8, paint);
            canvas.DrawCircle(x + r / 3, y - r / 4, r / 8, paint);
            canvas.DrawRect(x - r / 3, y + r / 3, r * 2 / 3, r / 10, paint);
        }

        static void DrawText(SKCanvas canvas, float x, float y, float size, params string[] lines)
        {
            using var paint = new SKPaint { Color = SKColors.Black, TextSize = size, IsAntialias = true, Typeface = SKTypeface.FromFamilyName("DejaVu Sans") };
            foreach (var line in lines)
            {
                canvas.DrawText(line, x, y, paint);
                y += size * 1.5f;
            }
        }

        /// <summary>On the app's camera page: points the camera at picture, takes the photo and confirms it.</summary>
        public static void TakePhoto(this AppDriver app, string picture)
        {
            app.RunUntil(() => app.CurrentPage is TakePhotoView);
            app.Camera(picture);
            var shutter = app.CurrentPage.Descendants().OfType<Frame>().First(frame => frame.GestureRecognizers.Count > 0);
            ((TapGestureRecognizer)shutter.GestureRecognizers[0]).SendTapped(shutter);
            app.RunUntil(() => app.Screen.Contains(AppStrings.TakePhotoConfirm));
            app.Tap(AppStrings.TakePhotoConfirm);
        }

        /// <summary>Once the QR scanner shows, the camera sees the code on two frames in a row.</summary>
        public static void ScanTwice(this AppDriver app, string code)
        {
            app.RunUntil(() => app.CurrentPage is ZXing.Net.Mobile.Forms.ZXingScannerPage);
            StandIn.Camera.StandInCamera.PointAt(code);
            StandIn.Camera.StandInCamera.PointAt(code);
        }

        public static byte[] Bytes(string path) => File.ReadAllBytes(path);

        /// <summary>A profile of the stored client, enrolled on the server and stored on the device, then listed.</summary>
        public static UserDTO Seed(this AppDriver app, string name, string face, params string[] fingers)
        {
            var user = new UserDTO
            {
                Name = name,
                ClientId = Preferences.Get("ClientId", "default"),
                Face = face == null ? null : Bytes(face),
                Fingers = fingers.Length == 0 ? null : fingers.Select(Bytes).ToList()
            };
            app.Await(MultibiometricsService.Enroll(user));
            new UsersRepository().UpsertUser(user);
            app.Model<UsersViewModel>().LoadUsers();
            app.RunUntil(() => app.Screen.Contains(name));
            return user;
        }

        /// <summary>Runs the app's loop until task ends (its continuations run there), then gives its outcome.</summary>
        public static void Await(this AppDriver app, System.Threading.Tasks.Task task)
        {
            app.RunUntil(() => task.IsCompleted);
            task.GetAwaiter().GetResult();
        }

        /// <summary>On a profile's page: signs in with the face picture.</summary>
        public static MultibiometricViewModel SignIn(this AppDriver app, string face)
        {
            app.RunUntil(() => app.CurrentPage is MultibiometricsProfile);
            app.Tap(AppStrings.DefaultsFace);
            app.TakePhoto(face);
            var model = app.Model<MultibiometricViewModel>();
            app.RunUntil(() => model.Logged);
            return model;
        }

        public static void OpenMenu(this AppDriver app, string title)
        {
            app.Tap("icon_menu");
            app.RunUntil(() => app.Screen.Contains($"[{title}]"));
            app.Tap(title);
            app.RunUntil(() => app.Find<MultibiometricsView>() == null);
        }

        /// <summary>Opens the quality screen and waits for its gallery (the four packaged samples first).</summary>
        public static PictureViewModel OpenQuality(this AppDriver app)
        {
            app.OpenMenu("Quality");
            var model = app.Model<PictureViewModel>();
            app.RunUntil(() => model.Pictures?.Count >= 4);
            return model;
        }

        public static void Push(this AppDriver app, Page page)
        {
            MireRix.Demo.App.GlobalNavigation.PushAsync(page);
            app.RunUntil(() => app.CurrentPage == page);
        }

        public static T Model<T>(this AppDriver app) => (T)app.CurrentPage.Descendants().Prepend(app.CurrentPage).OfType<BindableObject>().Select(e => e.BindingContext).First(c => c is T);
    }
}
