// Stand-in for android.content.ContentProvider: base of the app's content providers.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class ContentProvider : Java.Lang.Object
    {
        protected ContentProvider()
        {
        }

        protected ContentProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
