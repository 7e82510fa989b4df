// Stand-in for java.lang.Boolean: the boxed Java boolean, as bindings hand it across (field and map values).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Boolean", typeof(Boolean));

        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
