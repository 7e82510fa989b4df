// Stand-in for android.os.Bundle: a map of string keys to values (intent extras, saved state, meta-data).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public sealed partial class Bundle : Java.Lang.Object
    {
        /// <summary>
        /// In this stub a null key is not kept: Put throws, and lookups give false or the default.
        /// Android's bundle map accepts a null key.
        /// </summary>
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

        public bool IsEmpty => values.Count == 0;

        public bool ContainsKey(string key) => key != null && values.ContainsKey(key);

        public object Get(string key) => key != null && values.TryGetValue(key, out var v) ? v : null;

        internal void Put(string key, object value) => values[key] = value;

        private T Get<T>(string key, T defaultValue)
        {
            return key != null && values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        }

        public void PutString(string key, string value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutBoolean(string key, bool value) => values[key] = value;

        public void Remove(string key) => values.Remove(key);

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public int GetInt(string key) => Get(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public bool GetBoolean(string key) => Get(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
    }
}
