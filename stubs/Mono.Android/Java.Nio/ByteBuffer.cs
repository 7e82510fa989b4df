// Stand-in for java.nio.ByteBuffer: a buffer of bytes the video SDK's binding passes through (frames, packets); used only as a type.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Nio
{
    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public partial class ByteBuffer : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/nio/ByteBuffer", typeof(ByteBuffer));

        protected ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
