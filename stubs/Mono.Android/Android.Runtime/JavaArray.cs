// Stand-in for Android.Runtime.JavaArray<T>: a managed list over a Java array; reads and writes go to
// the array in the Java VM stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public sealed class JavaArray<T> : Java.Lang.Object, IList<T>
    {
        public JavaArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        private Array Items => (Array) Jvm.Deref(Handle).Value;

        public static JavaArray<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaArray<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T> value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is JavaArray<T> array)
                return JNIEnv.NewGlobalRef(array.Handle);
            return JNIEnv.NewArray(value.ToArray());
        }

        public T this[int index]
        {
            get => (T) JNIEnv.ToManaged(Items.GetValue(index), typeof(T));
            set => Items.SetValue(typeof(T).IsPrimitive ? (object) value : JNIEnv.ToJava(value), index);
        }

        public int Count => Items.Length;

        public bool IsReadOnly => false;

        public void Add(T item) => throw new NotSupportedException("A Java array has a fixed length.");

        public void Clear() => throw new NotSupportedException("A Java array has a fixed length.");

        public void Insert(int index, T item) => throw new NotSupportedException("A Java array has a fixed length.");

        public bool Remove(T item) => throw new NotSupportedException("A Java array has a fixed length.");

        public void RemoveAt(int index) => throw new NotSupportedException("A Java array has a fixed length.");

        public bool Contains(T item) => IndexOf(item) >= 0;

        public int IndexOf(T item)
        {
            for (int n = 0; n < Count; n++)
            {
                if (EqualityComparer<T>.Default.Equals(this[n], item))
                    return n;
            }
            return -1;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int n = 0; n < Count; n++)
                array[arrayIndex + n] = this[n];
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int n = 0; n < Count; n++)
                yield return this[n];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
