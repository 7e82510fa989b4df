// Stand-in for java.lang.ref.WeakReference: the base of a bound Java class (VideoCaptureCamera's
// view reference); it only needs to be a Java object the binding can wrap.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Ref
{
    [Register("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
    public partial class WeakReference : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/ref/WeakReference", typeof(WeakReference));

        protected WeakReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
