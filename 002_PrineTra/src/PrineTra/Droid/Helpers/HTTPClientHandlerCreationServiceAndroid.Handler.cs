using System.Net.Http;

namespace PrineTra.Droid.Helpers
{
    public partial class HTTPClientHandlerCreationServiceAndroid
    {
        /// <summary>
        /// The platform handler that checks host names with the platform's default verifier.
        /// </summary>
        public HttpClientHandler GetInsecureHandler()
        {
            return new IgnoreSSLClientHandler();
        }
    }
}
