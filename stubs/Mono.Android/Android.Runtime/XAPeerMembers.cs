// Stand-in for Android.Runtime.XAPeerMembers: the member table of a type bound on Android.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }
}
