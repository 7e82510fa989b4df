// Stand-in for javax.net.ssl.SSLSession: the TLS session of a connection, as a verifier sees it.
using Android.Runtime;

namespace Javax.Net.Ssl
{
    public partial interface ISSLSession : IJavaObject
    {
        string PeerHost { get; }
    }
}
