// Stand-in for android.content.IntentFilter: which broadcasts a receiver takes (the binding only passes it on).
using System;
using Android.Runtime;

namespace Android.Content
{
    public partial class IntentFilter : Java.Lang.Object
    {
        public IntentFilter()
        {
        }

        protected IntentFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
