// Part of the device stand-in: shared preferences saved to a JSON file in the device's data folder, so they
// outlive a restart.
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DeviceHost
{
    sealed class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences
    {
        readonly string path;
        readonly Dictionary<string, JToken> values = new Dictionary<string, JToken>();

        public SharedPreferencesImpl(string path)
        {
            this.path = path;
            if (File.Exists(path))
                foreach (var p in JObject.Parse(File.ReadAllText(path)).Properties())
                    values[p.Name] = p.Value;
        }

        T Get<T>(string key, T defValue)
        {
            lock (values)
                return values.TryGetValue(key, out var v) && v.Type != JTokenType.Null ? v.ToObject<T>() : defValue;
        }

        public IDictionary<string, object> All
        {
            get
            {
                lock (values)
                {
                    var all = new Dictionary<string, object>();
                    foreach (var kv in values)
                        all[kv.Key] = kv.Value.ToObject<object>();
                    return all;
                }
            }
        }

        public bool Contains(string key)
        {
            lock (values)
                return values.ContainsKey(key);
        }

        public string GetString(string key, string defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Get(key, defValues);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Apply(Dictionary<string, JToken> changes, bool clear)
        {
            lock (values)
            {
                if (clear)
                    values.Clear();
                foreach (var kv in changes)
                {
                    if (kv.Value == null)
                        values.Remove(kv.Key);
                    else
                        values[kv.Key] = kv.Value;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesImpl owner;
            readonly Dictionary<string, JToken> changes = new Dictionary<string, JToken>();
            bool clear;

            public Editor(SharedPreferencesImpl owner) { this.owner = owner; }

            ISharedPreferencesEditor Put(string key, JToken value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value == null ? null : new JValue(value));
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, new JValue(value));
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, new JValue(value));
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, new JValue(value));
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, new JValue(value));
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values == null ? null : new JArray(values));
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                // The editor keeps its changes and clear flag after a commit, so a second commit
                // repeats them. Android empties the editor after each commit.
                owner.Apply(changes, clear);
                // This is always true. A failed write throws here, whereas Android's commit
                // returns false.
                return true;
            }

            /// <summary>
            /// This writes the file before returning. Android's apply updates memory at once and
            /// writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}
