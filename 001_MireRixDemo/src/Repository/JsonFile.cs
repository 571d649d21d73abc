using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace MireRix.Demo.Repository
{
    /// <summary>
    /// A list of items kept as one JSON file in the app's data folder, read and written whole under a lock;
    /// items are told apart by the id that idOf gives.
    /// </summary>
    internal class JsonFile<T>
    {
        private static readonly object gate = new object();
        private readonly string name;
        private readonly Func<T, string> idOf;

        public JsonFile(string name, Func<T, string> idOf)
        {
            this.name = name;
            this.idOf = idOf;
        }

        private string FilePath => Path.Combine(FileSystem.AppDataDirectory, name);

        public List<T> Read()
        {
            lock (gate)
            {
                return File.Exists(FilePath) ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(FilePath)) : new List<T>();
            }
        }

        /// <summary>
        /// Stores item in place of the stored one with the same id.
        /// </summary>
        public void Put(T item)
        {
            Change(items =>
            {
                Remove(items, idOf(item));
                items.Add(item);
            });
        }

        /// <summary>
        /// Removes the item with that id; an unknown id changes nothing.
        /// </summary>
        public void Delete(string id)
        {
            Change(items => Remove(items, id));
        }

        private void Remove(List<T> items, string id)
        {
            items.RemoveAll(item => idOf(item) == id);
        }

        private void Change(Action<List<T>> change)
        {
            lock (gate)
            {
                var items = Read();
                change(items);
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(items));
            }
        }
    }
}
