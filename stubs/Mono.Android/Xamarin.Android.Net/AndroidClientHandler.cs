// Stand-in for Xamarin.Android.Net.AndroidClientHandler: an HttpClientHandler whose subclasses may give a
// TLS socket factory and a hostname verifier; here the host's TLS stack does the work, so both hooks only
// answer the platform defaults.
using System.Net.Http;
using Javax.Net.Ssl;

namespace Xamarin.Android.Net
{
    public partial class AndroidClientHandler : HttpClientHandler
    {
        protected virtual SSLSocketFactory ConfigureCustomSSLSocketFactory(HttpsURLConnection connection)
        {
            return null;
        }

        protected virtual IHostnameVerifier GetSSLHostnameVerifier(HttpsURLConnection connection)
        {
            return null;
        }
    }
}
