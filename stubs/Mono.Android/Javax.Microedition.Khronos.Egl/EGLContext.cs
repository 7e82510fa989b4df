// Stand-in for javax.microedition.khronos.egl.EGLContext: the older EGL rendering context type handed to the video SDK; used only as a type.
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Microedition.Khronos.Egl
{
    [Register("javax/microedition/khronos/egl/EGLContext", DoNotGenerateAcw = true)]
    public partial class EGLContext : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("javax/microedition/khronos/egl/EGLContext", typeof(EGLContext));

        protected EGLContext(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
