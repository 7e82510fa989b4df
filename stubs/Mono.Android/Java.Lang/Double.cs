// Stand-in for java.lang.Double: the boxed Java double, as bindings hand it across (field and map values).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed partial class Double : Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Double", typeof(Double));

        public Double(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
