// Stand-in for the phone's Forms platform (what Forms.Init and the Android renderers do): platform
// services on the main loop, the animation ticker, a 360x640 phone screen, the system styles, an
// in-memory properties store, a folder-backed isolated store, and a rough text measure for layout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MireRix.FormsHost
{
    public static class HeadlessForms
    {
        public const double Width = 360, Height = 640;

        /// <summary>Sets up the platform with a main loop on the calling thread, then creates the app
        /// and starts it (Start, layout, Appearing) on a screen.</summary>
        public static Screen Start(Func<Xamarin.Forms.Application> createApp)
        {
            var loop = new MainLoop();
            SynchronizationContext.SetSynchronizationContext(loop);
            Ticker.SetDefault(null);
            Device.PlatformServices = new PlatformServices(loop);
            Device.Info = new PhoneInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DependencyService.Register<IDeserializer, MemoryDeserializer>();
            return new Screen(createApp(), loop);
        }
    }

    sealed class PlatformServices : IPlatformServices
    {
        readonly MainLoop loop;

        public PlatformServices(MainLoop loop)
        {
            this.loop = loop;
        }

        public bool IsInvokeRequired => !loop.IsLoopThread;

        /// <summary>
        /// Always light in this stub; on Android the theme follows the system's dark mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => loop.Post(_ => action(), null);

        public Ticker CreateTicker() => new LoopTicker(loop);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => input.GetHashCode().ToString("x");

        /// <summary>
        /// Unlike Android, which returns an MD5 digest, this stub returns string.GetHashCode in
        /// hex; .NET Core randomizes that value per process, so the same input gives different
        /// values between runs.
        /// </summary>
        public string GetMD5Hash(string input) => GetHash(input);

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 12,
            NamedSize.Medium => 16,
            NamedSize.Large => 20,
            NamedSize.Title => 24,
            _ => 14,
        };

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// The cancellationToken is ignored here, so a cancelled load still runs to its end;
        /// Android's platform services pass the token on to the request.
        /// </summary>
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            new System.Net.Http.HttpClient().GetStreamAsync(uri);

        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStore();

        /// <summary>
        /// Only prints the URI; on Android the system opens it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[open {uri}]");

        public void QuitApplication()
        {
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback) => loop.AddTimer((int)interval.TotalMilliseconds, callback);

        /// <summary>A text is 8 px a character on 20 px lines; other leaves are 40x40.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var text = view switch
            {
                Label l => l.FormattedText?.ToString() ?? l.Text,
                Button b => b.Text,
                Entry entry => entry.Text ?? entry.Placeholder,
                Editor editor => editor.Text,
                _ => null,
            };
            if (text == null)
            {
                return new SizeRequest(new Size(40, 40));
            }
            // For a 10-character text in a 50 px constraint: width is min(80, 50) = 50, lines is
            // ceil(80 / 50) = 2, so the size is 50x40, whereas Android measures the real glyphs.
            var width = Math.Min(text.Length * 8, double.IsInfinity(widthConstraint) ? double.MaxValue : Math.Max(widthConstraint, 8));
            var lines = Math.Max(1, Math.Ceiling(text.Length * 8 / Math.Max(width, 8)));
            return new SizeRequest(new Size(width, lines * 20));
        }
    }

    /// <summary>Drives Forms animations from a 16 ms timer on the main loop.</summary>
    sealed class LoopTicker : Ticker
    {
        readonly MainLoop loop;
        int generation;

        public LoopTicker(MainLoop loop)
        {
            this.loop = loop;
        }

        protected override void EnableTimer()
        {
            var current = ++generation;
            loop.AddTimer(16, () =>
            {
                if (current == generation)
                {
                    SendSignals();
                }
                return current == generation;
            });
        }

        protected override void DisableTimer() => generation++;
    }

    sealed class PhoneInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(HeadlessForms.Width * 3, HeadlessForms.Height * 3);

        public override Size ScaledScreenSize => new Size(HeadlessForms.Width, HeadlessForms.Height);

        public override double ScalingFactor => 3;
    }

    /// <summary>The system text styles (Device.Styles.*) as plain Label styles.</summary>
    sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            foreach (var key in new[] { Device.Styles.BodyStyleKey, Device.Styles.TitleStyleKey, Device.Styles.SubtitleStyleKey,
                Device.Styles.CaptionStyleKey, Device.Styles.ListItemTextStyleKey, Device.Styles.ListItemDetailTextStyleKey })
            {
                resources[key] = new Style(typeof(Label));
            }
            return resources;
        }
    }

    sealed class MemoryDeserializer : IDeserializer
    {
        /// <summary>
        /// Properties live only in this object and are lost when the process ends; Android keeps
        /// them in a file in the app's isolated storage.
        /// </summary>
        IDictionary<string, object> properties = new Dictionary<string, object>();

        public Task<IDictionary<string, object>> DeserializePropertiesAsync() => Task.FromResult(properties);

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            this.properties = new Dictionary<string, object>(properties);
            return Task.CompletedTask;
        }
    }

    /// <summary>The app's isolated store: a folder "store" in the app's data folder.</summary>
    sealed class FolderStore : IIsolatedStorageFile
    {
        static string Root => Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "store");

        static string Full(string path) => Path.Combine(Root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }
}
