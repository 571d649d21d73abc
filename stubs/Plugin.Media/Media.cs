// Stand-in for Xam.Plugin.Media: taking or picking a photo returns the picture that the stand-in
// camera sees (null, as a cancel, when it sees nothing), scaled down to MaxWidthHeight and re-encoded
// as JPEG at CompressionQuality. Taking a photo needs the camera permission, as on the phone.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using SkiaSharp;
using StandIn.Camera;
using Xamarin.Essentials;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation
    {
        public bool IsCameraAvailable => true;

        public bool IsTakePhotoSupported => true;

        public bool IsPickPhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        public async Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            if (await Permissions.CheckStatusAsync<Permissions.Camera>() != PermissionStatus.Granted)
            {
                throw new MediaPermissionException("Camera");
            }
            return Capture(options);
        }

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options) => Task.FromResult(Capture(options));

        static MediaFile Capture(MediaOptions options)
        {
            var picture = StandInCamera.TakePicture();
            if (picture == null)
            {
                return null;
            }

            using var bitmap = SKBitmap.Decode(picture);
            var scale = options.MaxWidthHeight is int max ? Math.Min(1.0, (double)max / Math.Max(bitmap.Width, bitmap.Height)) : 1.0;
            using var scaled = bitmap.Resize(new SKImageInfo((int)Math.Round(bitmap.Width * scale), (int)Math.Round(bitmap.Height * scale)), SKFilterQuality.High);
            using var image = SKImage.FromBitmap(scaled);
            using var data = image.Encode(SKEncodedImageFormat.Jpeg, options.CompressionQuality);
            return new MediaFile(data.ToArray());
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public abstract class MediaOptions
    {
        /// <summary>JPEG quality, 0 to 100.</summary>
        public int CompressionQuality { get; set; } = 100;

        /// <summary>Largest width or height of the picture; null keeps its size.</summary>
        public int? MaxWidthHeight { get; set; }
    }

    public class StoreCameraMediaOptions : MediaOptions
    {
    }

    public class PickMediaOptions : MediaOptions
    {
    }

    public class MediaFile : IDisposable
    {
        byte[] bytes;

        public MediaFile(byte[] bytes) => this.bytes = bytes;

        public Stream GetStream() => new MemoryStream(bytes ?? throw new ObjectDisposedException(nameof(MediaFile)), false);

        /// <summary>Lets go of the photo; GetStream then throws.</summary>
        public void Dispose() => bytes = null;
    }

    public class MediaPermissionException : Exception
    {
        public MediaPermissionException(params string[] permissions)
            : base($"{string.Join(", ", permissions)} permission(s) are required.")
        {
        }
    }
}
