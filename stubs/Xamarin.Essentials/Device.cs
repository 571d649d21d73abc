// Stand-in for Xamarin.Essentials DeviceDisplay, Browser and Vibration: the device is a phone with a
// screen 1080 pixels wide at density 3; opening a browser and vibrating are printed to the console.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public struct DisplayInfo
    {
        public DisplayInfo(double width, double density)
        {
            Width = width;
            Density = density;
        }

        public double Width { get; }

        public double Density { get; }
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 3);
    }

    public enum BrowserLaunchMode
    {
        External
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine($"[browser {launchMode}] {uri}");
            return Task.CompletedTask;
        }
    }

    public static class Vibration
    {
        public static void Vibrate(int duration) => Console.WriteLine($"[vibrate {duration} ms]");
    }
}
