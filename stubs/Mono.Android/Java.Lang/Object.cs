// Stand-in for java.lang.Object as Mono.Android binds it: the managed peer of a Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : global::System.Object, IJavaObject, IDisposable
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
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
