// Stand-in for Android.OS.Bundle: a map of typed values (extras, arguments, saved state).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        // A typed getter answers its default when the key is missing or holds another type, as Android's does.
        T Read<T>(string key, T defaultValue) => map.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

        public void PutString(string key, string value) => map[key] = value;
        public string GetString(string key) => Read<string>(key, null);
        public string GetString(string key, string defaultValue) => Read(key, defaultValue);
        public void PutInt(string key, int value) => map[key] = value;
        public int GetInt(string key) => Read(key, 0);
        public int GetInt(string key, int defaultValue) => Read(key, defaultValue);
        public void PutBoolean(string key, bool value) => map[key] = value;
        public bool GetBoolean(string key) => Read(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Read(key, defaultValue);
        public void PutLong(string key, long value) => map[key] = value;
        public long GetLong(string key) => Read(key, 0L);
        public long GetLong(string key, long defaultValue) => Read(key, defaultValue);
        public void PutDouble(string key, double value) => map[key] = value;
        public double GetDouble(string key) => Read(key, 0d);
        public double GetDouble(string key, double defaultValue) => Read(key, defaultValue);
        public void PutFloat(string key, float value) => map[key] = value;
        public float GetFloat(string key) => Read(key, 0f);
        public float GetFloat(string key, float defaultValue) => Read(key, defaultValue);
        public void PutStringArray(string key, string[] value) => map[key] = value;
        public string[] GetStringArray(string key) => Read<string[]>(key, null);
        public void PutByteArray(string key, byte[] value) => map[key] = value;
        public byte[] GetByteArray(string key) => Read<byte[]>(key, null);

        public bool ContainsKey(string key) => map.ContainsKey(key);
        public bool IsEmpty => map.Count == 0;
        public void Remove(string key) => map.Remove(key);
        /// <summary>
        /// This is a copy, unlike Android, whose key set is a live view of the bundle, so changes
        /// to it do not reach the bundle.
        /// </summary>
        public ICollection<string> KeySet() => new List<string>(map.Keys);

        public void PutAll(Bundle bundle)
        {
            foreach (var e in bundle.map)
                map[e.Key] = e.Value;
        }

        // The value as a Java object: boxed primitives, Java strings, and arrays behind a handle.
        public Java.Lang.Object Get(string key)
        {
            if (!map.TryGetValue(key, out var v) || v == null)
                return null;
            return v switch
            {
                Java.Lang.Object o => o,
                string s => s,
                int i => i,
                long l => l,
                double d => d,
                bool b => b,
                float f => new Java.Lang.Float(f),
                _ => new Java.Lang.Object(JNIEnv.NewHandle(v), JniHandleOwnership.DoNotTransfer),
            };
        }
    }
}
