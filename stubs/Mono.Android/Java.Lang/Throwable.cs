// Stand-in for java.lang.Throwable: a managed exception that is also a Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Throwable : global::System.Exception, IJavaObject, IDisposable
    {
        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public Throwable(string message, global::System.Exception inner) : base(message, inner)
        {
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; protected set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
