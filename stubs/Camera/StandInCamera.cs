// Stand-in for the phone's camera (not part of the app): one device shared by every stand-in that
// takes pictures (CameraPreview, Plugin.Media, the QR scanner, the finger capture and the liveness engine).
// It "sees" the picture file that the tester points it at: the MIRERIX_CAMERA setting at start, then
// the start program's or a test's call to PointAt. Pointed at nothing, it has no picture (a cancel).
using System;
using System.IO;

namespace StandIn.Camera
{
    public static class StandInCamera
    {
        static string picturePath = Environment.GetEnvironmentVariable("MIRERIX_CAMERA");

        /// <summary>Raised after the camera is pointed at another picture.</summary>
        public static event EventHandler PictureChanged;

        public static string PicturePath => picturePath;

        public static void PointAt(string path)
        {
            picturePath = string.IsNullOrWhiteSpace(path) ? null : path;
            PictureChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>The bytes of the picture in front of the camera, or null when it sees nothing.</summary>
        public static byte[] TakePicture()
        {
            var path = picturePath;
            return path != null && File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
