// Stand-in for java.lang.Enum: the base of the bound Java enums (their constants are Java objects
// read from static fields of the enum class).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Enum", typeof(Enum));

        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
