// Stand-in for Android.Runtime.JavaDictionary<K, V>: a managed dictionary over a java.util.Map in the
// Java VM stand-in; keys compare as Java's equals does for strings and boxed numbers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Entries are kept in a list in insertion order, so every lookup scans them one by one
        /// rather than hashing as java.util.HashMap does.
        /// </summary>
        private List<KeyValuePair<object, object>> Entries => (List<KeyValuePair<object, object>>) Jvm.Deref(Handle).Value;

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaDictionary<K, V>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            if (dictionary is JavaDictionary<K, V> map)
                return JNIEnv.NewGlobalRef(map.Handle);
            var entries = dictionary.Select(e => new KeyValuePair<object, object>(JNIEnv.ToJava(e.Key), JNIEnv.ToJava(e.Value))).ToList();
            return Jvm.NewReference(new JvmObject(Jvm.FindClass("java/util/HashMap"), entries));
        }

        private static bool SameKey(object a, object b)
        {
            if (a is JvmObject x && b is JvmObject y && x.Value != null && !(x.Value is Array))
                return Equals(x.Value, y.Value);
            return Equals(a, b);
        }

        private int Find(K key)
        {
            var javaKey = JNIEnv.ToJava(key);
            return Entries.FindIndex(e => SameKey(e.Key, javaKey));
        }

        public V this[K key]
        {
            get => TryGetValue(key, out var value) ? value : throw new KeyNotFoundException();
            set
            {
                int index = Find(key);
                var entry = new KeyValuePair<object, object>(JNIEnv.ToJava(key), JNIEnv.ToJava(value));
                if (index >= 0)
                    Entries[index] = entry;
                else
                    Entries.Add(entry);
            }
        }

        public ICollection<K> Keys => Entries.Select(e => (K) JNIEnv.ToManaged(e.Key, typeof(K))).ToList();
        public ICollection<V> Values => Entries.Select(e => (V) JNIEnv.ToManaged(e.Value, typeof(V))).ToList();
        public int Count => Entries.Count;
        public bool IsReadOnly => false;

        public void Add(K key, V value)
        {
            if (Find(key) >= 0)
                throw new ArgumentException("The key is already there.");
            this[key] = value;
        }

        public void Add(KeyValuePair<K, V> item) => Add(item.Key, item.Value);
        public void Clear() => Entries.Clear();
        public bool Contains(KeyValuePair<K, V> item) => TryGetValue(item.Key, out var value) && EqualityComparer<V>.Default.Equals(value, item.Value);
        public bool ContainsKey(K key) => Find(key) >= 0;

        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
        {
            foreach (var entry in this)
                array[arrayIndex++] = entry;
        }

        public bool Remove(K key)
        {
            int index = Find(key);
            if (index < 0)
                return false;
            Entries.RemoveAt(index);
            return true;
        }

        public bool Remove(KeyValuePair<K, V> item) => Contains(item) && Remove(item.Key);

        public bool TryGetValue(K key, out V value)
        {
            int index = Find(key);
            value = index >= 0 ? (V) JNIEnv.ToManaged(Entries[index].Value, typeof(V)) : default;
            return index >= 0;
        }

        /// <summary>
        /// Pairs come out in the order they were first added, unlike java.util.HashMap, whose
        /// iteration order is not defined.
        /// </summary>
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            foreach (var e in Entries.ToList())
                yield return new KeyValuePair<K, V>((K) JNIEnv.ToManaged(e.Key, typeof(K)), (V) JNIEnv.ToManaged(e.Value, typeof(V)));
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
