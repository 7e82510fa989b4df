// Stand-in for android.opengl.EGLConfig: an EGL frame buffer configuration; used only as a type.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Opengl
{
    [Register("android/opengl/EGLConfig", DoNotGenerateAcw = true)]
    public partial class EGLConfig : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("android/opengl/EGLConfig", typeof(EGLConfig));

        /// <summary>
        /// Android's NativeHandle and handle-based Equals are missing from this stub.
        /// </summary>
        protected EGLConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
