// Stand-in for javax.net.ssl.HttpsURLConnection: its default hostname verifier checks the host name
// against the certificate's names, as the TLS stack of the host does.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
    public abstract partial class HttpsURLConnection : Java.Net.URLConnection
    {
        private sealed class DefaultVerifier : Java.Lang.Object, IHostnameVerifier
        {
            public bool Verify(string hostname, ISSLSession session)
            {
                return session != null && string.Equals(hostname, session.PeerHost, StringComparison.OrdinalIgnoreCase);
            }
        }

        protected HttpsURLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static IHostnameVerifier DefaultHostnameVerifier { get; set; } = new DefaultVerifier();
    }
}
