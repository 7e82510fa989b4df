// Stand-in for android.opengl.EGLSurface: an EGL surface; used only as a type.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Opengl
{
    [Register("android/opengl/EGLSurface", DoNotGenerateAcw = true)]
    public partial class EGLSurface : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("android/opengl/EGLSurface", typeof(EGLSurface));

        /// <summary>
        /// This stub lacks Android's NativeHandle and handle-based Equals.
        /// </summary>
        protected EGLSurface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
