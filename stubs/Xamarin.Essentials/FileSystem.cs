// Stand-in for Xamarin.Essentials FileSystem: the app's data folder is the MIRERIX_DATA setting
// (default ./.data) and its package files are read from MIRERIX_ASSETS (default Assets beside the program).
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory =>
            Directory.CreateDirectory(Environment.GetEnvironmentVariable("MIRERIX_DATA") ?? "./.data").FullName;

        public static Task<Stream> OpenAppPackageFileAsync(string filename)
        {
            var assets = Environment.GetEnvironmentVariable("MIRERIX_ASSETS") ?? Path.Combine(AppContext.BaseDirectory, "Assets");
            return Task.FromResult<Stream>(File.OpenRead(Path.Combine(assets, filename)));
        }
    }
}
