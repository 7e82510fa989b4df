// Stand-in for java.lang.Object as Mono.Android binds it: the managed peer of a Java object. A binding
// of a Java class makes its Java object in its constructors (StartCreateInstance/SetHandle); any other
// managed object (an activity, a view, an adapter item) gets one from the Java VM stand-in the first
// time its Handle is needed, e.g. when it is handed to a binding. GetObject gives the peer of a handle.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : global::System.Object, IJavaObject, IJavaPeerable, IDisposable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        private IntPtr handle;
        private bool disposed;

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && !disposed && JniPeerMembers.ManagedPeerType == typeof(Object))
                    handle = Jvm.NewPeerObject(this);
                return handle;
            }
        }

        public JniObjectReference PeerReference => new JniObjectReference(Handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        // Binds this peer to the Java object of the reference (a peer keeps one reference of its own).
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                Jvm.Detach(this, handle);
            handle = IntPtr.Zero;
            if (value == IntPtr.Zero)
                return;
            Jvm.Attach(this, value, transfer);
            handle = value;
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T) Jvm.GetPeer(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        // An int put where a Java object goes (a view's Tag) is boxed as a java.lang.Integer.
        public static implicit operator Object(int value)
        {
            return new Integer(value);
        }

        public static explicit operator int(Object value)
        {
            if (value is Integer integer)
                return integer.IntValue();
            throw new InvalidCastException("Unable to convert instance of type '" + value?.GetType().FullName + "' to type 'int'.");
        }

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
