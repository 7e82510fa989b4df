// Stand-in for java.io.FileNotFoundException.
using System;
using Android.Runtime;

namespace Java.IO
{
    public partial class FileNotFoundException : IOException
    {
        public FileNotFoundException()
        {
        }

        public FileNotFoundException(string message) : base(message)
        {
        }

        protected FileNotFoundException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
