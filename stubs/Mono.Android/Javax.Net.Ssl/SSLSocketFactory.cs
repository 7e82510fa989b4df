// Stand-in for javax.net.ssl.SSLSocketFactory: a custom TLS socket factory (none here: null means the platform's).
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
    public abstract partial class SSLSocketFactory : Java.Lang.Object
    {
        protected SSLSocketFactory()
        {
        }

        protected SSLSocketFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
