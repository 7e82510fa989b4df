// Stand-in for Android.Runtime.JavaList and JavaList<T>: managed lists over a java.util.List in the
// Java VM stand-in (its elements kept as the VM keeps values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList : Java.Lang.Object, IList
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        internal List<object> Items => (List<object>) Jvm.Deref(Handle).Value;

        internal static IntPtr NewList(IEnumerable items)
        {
            var values = new List<object>();
            foreach (var item in items)
                values.Add(JNIEnv.ToJava(item));
            return Jvm.NewReference(new JvmObject(Jvm.FindClass("java/util/ArrayList"), values));
        }

        public static JavaList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaList(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is JavaList list)
                return JNIEnv.NewGlobalRef(list.Handle);
            return NewList(items);
        }

        public object this[int index]
        {
            get => JNIEnv.ToManaged(Items[index], typeof(object));
            set => Items[index] = JNIEnv.ToJava(value);
        }

        public int Count => Items.Count;
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public bool IsSynchronized => false;
        public object SyncRoot => Items;

        public int Add(object value)
        {
            Items.Add(JNIEnv.ToJava(value));
            return Items.Count - 1;
        }

        public void Clear() => Items.Clear();
        public bool Contains(object value) => IndexOf(value) >= 0;
        public int IndexOf(object value) => Items.IndexOf(JNIEnv.ToJava(value));
        public void Insert(int index, object value) => Items.Insert(index, JNIEnv.ToJava(value));

        public void Remove(object value)
        {
            int index = IndexOf(value);
            if (index >= 0)
                Items.RemoveAt(index);
        }

        public void RemoveAt(int index) => Items.RemoveAt(index);

        public void CopyTo(Array array, int index)
        {
            for (int n = 0; n < Count; n++)
                array.SetValue(this[n], index + n);
        }

        public IEnumerator GetEnumerator()
        {
            for (int n = 0; n < Count; n++)
                yield return this[n];
        }
    }

    public class JavaList<T> : JavaList, IList<T>
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public static new JavaList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaList<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is JavaList list)
                return JNIEnv.NewGlobalRef(list.Handle);
            return NewList(items);
        }

        public new T this[int index]
        {
            get => (T) JNIEnv.ToManaged(Items[index], typeof(T));
            set => Items[index] = JNIEnv.ToJava(value);
        }

        public void Add(T item) => Items.Add(JNIEnv.ToJava(item));
        public bool Contains(T item) => IndexOf(item) >= 0;
        public int IndexOf(T item) => Items.IndexOf(JNIEnv.ToJava(item));
        public void Insert(int index, T item) => Items.Insert(index, JNIEnv.ToJava(item));

        public bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index < 0)
                return false;
            Items.RemoveAt(index);
            return true;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int n = 0; n < Count; n++)
                array[arrayIndex + n] = this[n];
        }

        public new IEnumerator<T> GetEnumerator()
        {
            for (int n = 0; n < Count; n++)
                yield return this[n];
        }
    }
}
