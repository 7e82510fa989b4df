// Stand-in for android.os.Bundle: a map of string keys to values (intent extras, saved state, meta-data).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public sealed partial class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle b)
        {
            if (b != null)
                foreach (var kv in b.values)
                    values[kv.Key] = kv.Value;
        }

        public ICollection<string> KeySet() => values.Keys;

        public int Size() => values.Count;

        public bool IsEmpty => values.Count == 0;

        public bool ContainsKey(string key) => key != null && values.ContainsKey(key);

        public void Remove(string key) => values.Remove(key);

        public void Clear() => values.Clear();

        public void PutAll(Bundle b)
        {
            foreach (var kv in b.values)
                values[kv.Key] = kv.Value;
        }

        public object Get(string key) => key != null && values.TryGetValue(key, out var v) ? v : null;

        internal void Put(string key, object value) => values[key] = value;

        private T Get<T>(string key, T defaultValue)
        {
            return key != null && values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        }

        public void PutString(string key, string value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutLong(string key, long value) => values[key] = value;
        public void PutBoolean(string key, bool value) => values[key] = value;
        public void PutDouble(string key, double value) => values[key] = value;
        public void PutFloat(string key, float value) => values[key] = value;
        public void PutStringArray(string key, string[] value) => values[key] = value;
        public void PutIntArray(string key, int[] value) => values[key] = value;
        public void PutBundle(string key, Bundle value) => values[key] = value;

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public int GetInt(string key) => Get(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public long GetLong(string key) => Get(key, 0L);
        public long GetLong(string key, long defaultValue) => Get(key, defaultValue);
        public bool GetBoolean(string key) => Get(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public double GetDouble(string key) => Get(key, 0.0);
        public double GetDouble(string key, double defaultValue) => Get(key, defaultValue);
        public float GetFloat(string key) => Get(key, 0f);
        public float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public string[] GetStringArray(string key) => Get<string[]>(key, null);
        public int[] GetIntArray(string key) => Get<int[]>(key, null);
        public Bundle GetBundle(string key) => Get<Bundle>(key, null);
    }
}
