// Stand-in for java.lang.Integer: the boxed Java int, as bindings hand it across (field and map values).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Integer", typeof(Integer));

        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Integer(int value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(Jvm.NewReference(new JvmObject(_members.JniPeerType.Class, value)), JniHandleOwnership.TransferLocalRef);
        }

        public int IntValue()
        {
            return (int) Jvm.ObjectOf(this).Value;
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
