// Stand-in for javax.net.ssl.HostnameVerifier.
using Android.Runtime;

namespace Javax.Net.Ssl
{
    public partial interface IHostnameVerifier : IJavaObject
    {
        bool Verify(string hostname, ISSLSession session);
    }
}
