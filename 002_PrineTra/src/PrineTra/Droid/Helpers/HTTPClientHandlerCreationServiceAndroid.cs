/*
 * Supplies an AndroidClientHandler subclass that routes HTTPS hostname checks through
 * IgnoreSSLHostnameVerifier. That verifier passes each hostname and session straight to the
 * platform's default HttpsURLConnection verifier, so the result matches the default check. The SSL
 * socket factory override simply returns the base result.
 */
using Xamarin.Android.Net;
using Javax.Net.Ssl;
using Android.Net;
using System.Net.Http;
using System;

namespace PrineTra.Droid.Helpers
{
    public partial class HTTPClientHandlerCreationServiceAndroid : IHTTPClientHandlerCreationService
    {
    }

    public class IgnoreSSLClientHandler : AndroidClientHandler
    {
        protected override SSLSocketFactory ConfigureCustomSSLSocketFactory(HttpsURLConnection connection)
        {
            return base.ConfigureCustomSSLSocketFactory(connection);
        }

        protected override IHostnameVerifier GetSSLHostnameVerifier(HttpsURLConnection connection)
        {
            return new IgnoreSSLHostnameVerifier();
        }
    }

    public class IgnoreSSLHostnameVerifier : Java.Lang.Object, IHostnameVerifier
    {
        public bool Verify(string hostname, ISSLSession session)
        {
            return HttpsURLConnection.DefaultHostnameVerifier.Verify(hostname, session);
        }
    }
}
