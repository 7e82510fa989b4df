// Stand-in for java.util.concurrent.LinkedBlockingQueue: a queue a bound class exposes as a field; used only as a type.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/LinkedBlockingQueue", DoNotGenerateAcw = true)]
    public partial class LinkedBlockingQueue : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/util/concurrent/LinkedBlockingQueue", typeof(LinkedBlockingQueue));

        protected LinkedBlockingQueue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
