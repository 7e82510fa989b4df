// Stand-in for java.io.IOException.
using System;
using Android.Runtime;

namespace Java.IO
{
    public partial class IOException : Java.Lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }

        protected IOException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
