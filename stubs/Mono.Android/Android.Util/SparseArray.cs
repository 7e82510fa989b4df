// Stand-in for android.util.SparseArray: an int-keyed map the video SDK can hand back.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Util
{
    public partial class SparseArray : Java.Lang.Object
    {
        private readonly SortedDictionary<int, Java.Lang.Object> values = new SortedDictionary<int, Java.Lang.Object>();

        public SparseArray()
        {
        }

        protected SparseArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Size() => values.Count;

        public Java.Lang.Object Get(int key) => values.TryGetValue(key, out var v) ? v : null;

        public void Put(int key, Java.Lang.Object value) => values[key] = value;
    }
}
