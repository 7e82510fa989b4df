/*
 * Dictionary helpers for setting and reading values.
 */
using System.Collections.Generic;

namespace System.Collections.Generic
{
    public static class DictionaryExtension
    {
        /// <summary>
        /// Adds the key, or overwrites the value if the key exists.
        /// </summary>
        public static void Set<K, V>(this Dictionary<K, V> dict, K key, V value)
        {
            dict[key] = value;
        }

        /// <summary>
        /// A missing key returns default(V). For int values that is 0, which looks the same as a
        /// stored zero.
        /// </summary>
        public static V Get<K, V>(this Dictionary<K, V> dict, K key)
        {
            if (dict.ContainsKey(key))
                return dict[key];
            return default(V);
        }
    }
}
