// Test support: starts the app on the Forms platform stand-in as the start program does, with a fresh
// data folder (MIRERIX_DATA) per test and one server stand-in for the test process, and drives it
// through the text screen (tap, type, back, answer, camera, run the main loop).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MireRix.FormsHost;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests.Support
{
    public sealed class AppDriver : IDisposable
    {
        public const string TestKey = "test-key";

        static readonly Lazy<string> serverUrl = new Lazy<string>(() =>
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Kept for the whole test process; started off the main loop, which could not run while the start waits.
            SynchronizationContext.SetSynchronizationContext(null);
            BiopassServer.ServerHost.Start(port, new[] { TestKey });
            return $"http://127.0.0.1:{port}/";
        });

        readonly string data;
        readonly Screen screen;

        AppDriver(string apiKey, string clientId)
        {
            Environment.SetEnvironmentVariable("MIRERIX_SERVER_URL", ServerUrl);
            data = Directory.CreateTempSubdirectory("mirerix-test-").FullName;
            Environment.SetEnvironmentVariable("MIRERIX_DATA", data);
            if (apiKey != null)
            {
                Preferences.Set("PreferencesApiKey", apiKey);
            }
            if (clientId != null)
            {
                Preferences.Set("ClientId", clientId);
            }
            StandIn.Camera.StandInCamera.PointAt(null);
            screen = HeadlessForms.Start(() => new MireRix.Demo.App());
        }

        public static string ServerUrl => serverUrl.Value;

        /// <summary>A new app; with an API key (and client id) stored first, as after the QR code step.</summary>
        public static AppDriver Start(string apiKey = null, string clientId = null) => new AppDriver(apiKey, clientId);

        public MireRix.Demo.App App => (MireRix.Demo.App)screen.App;

        public string Screen => screen.Render();

        public Page CurrentPage => screen.CurrentPage;

        public IReadOnlyList<string> Alerts => screen.Alerts;

        /// <summary>The first element of type T on the current page, or null.</summary>
        public T Find<T>() where T : Element => CurrentPage.Descendants().OfType<T>().FirstOrDefault();

        public void Tap(string target) => screen.Tap(target);

        public void LongPress(string target) => screen.LongPress(target);

        public void Type(string entry, string text) => screen.Type(entry, text);

        public bool Back() => screen.Back();

        public void Answer(string answer) => screen.Answer(answer);

        public void Camera(string path) => screen.Camera(path);

        public void Wait(int ms) => screen.Loop.RunFor(ms);

        public void RunUntil(Func<bool> done, int ms = 30000)
        {
            if (!screen.Loop.RunUntil(done, ms))
            {
                throw new TimeoutException($"not done after {ms} ms; the screen:\n{Screen}");
            }
        }

        public void Dispose() => Directory.Delete(data, true);
    }
}
