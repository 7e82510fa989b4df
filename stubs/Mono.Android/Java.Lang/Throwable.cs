// Stand-in for java.lang.Throwable: a managed exception that is also a Java object (one is made for
// it in the Java VM stand-in when its Handle is first needed).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : global::System.Exception, IJavaObject, IJavaPeerable, IDisposable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        private IntPtr handle;
        private bool disposed;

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
            if (handle != IntPtr.Zero)
            {
                Jvm.Attach(this, handle, transfer);
                this.handle = handle;
            }
        }

        public IntPtr Handle
        {
            get
            {
                // The Java object is made on the first Handle read, not in the constructors as in
                // Mono.Android; once disposed, Handle stays zero.
                if (handle == IntPtr.Zero && !disposed)
                    handle = Jvm.NewPeerObject(this);
                return handle;
            }
        }

        public JniObjectReference PeerReference => new JniObjectReference(Handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        public void Dispose()
        {
            Dispose(true);
            if (handle != IntPtr.Zero)
                Jvm.Detach(this, handle);
            handle = IntPtr.Zero;
            disposed = true;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
