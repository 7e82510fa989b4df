// Stand-in for android.opengl.EGLContext: an EGL rendering context handed to the video SDK; used only as a type.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Opengl
{
    [Register("android/opengl/EGLContext", DoNotGenerateAcw = true)]
    public partial class EGLContext : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("android/opengl/EGLContext", typeof(EGLContext));

        protected EGLContext(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
