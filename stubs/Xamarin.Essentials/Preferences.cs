// Stand-in for Xamarin.Essentials Preferences (the phone's key-value store): the values live in
// preferences.json in the data folder (FileSystem.AppDataDirectory), read and written on every call.
using System.IO;
using Newtonsoft.Json.Linq;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly object gate = new object();

        static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "preferences.json");

        static JObject Load() => File.Exists(FilePath) ? JObject.Parse(File.ReadAllText(FilePath)) : new JObject();

        public static bool ContainsKey(string key)
        {
            lock (gate)
            {
                return Load().ContainsKey(key);
            }
        }

        public static string Get(string key, string defaultValue) => Get<string>(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Get<bool>(key, defaultValue);

        /// <summary>
        /// A null value throws here, since JToken.FromObject rejects null, unlike
        /// Xamarin.Essentials, where setting null removes the key.
        /// </summary>
        public static void Set(string key, string value) => Set<string>(key, value);

        public static void Set(string key, bool value) => Set<bool>(key, value);

        static T Get<T>(string key, T defaultValue)
        {
            lock (gate)
            {
                var token = Load()[key];
                return token == null ? defaultValue : token.ToObject<T>();
            }
        }

        static void Set<T>(string key, T value)
        {
            lock (gate)
            {
                var values = Load();
                values[key] = JToken.FromObject(value);
                File.WriteAllText(FilePath, values.ToString());
            }
        }
    }
}
