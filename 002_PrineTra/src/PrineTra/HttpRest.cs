/*
 * Sends GET and POST requests through one HttpClient and returns either the body bytes or the
 * caught exception in a DownloadResponse. The client and its handler are static, so each new
 * instance replaces them for all instances. The constructor seeds the handler's cookie container
 * from the CookieManager, and every successful request writes it back, which carries cookies into
 * the next instance. Each request first calls SetSessionId to put the session header on the shared
 * client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Ralnevex.Network;

namespace PrineTra
{
    public class HttpRest : IDownloadManager
    {
        static HttpClient client;
        static HttpClientHandler request;
        
        public CookieManager CookieManager { get; set; }
        /// <summary>
        /// Proxies CookieManager.Cookies, so it throws if CookieManager is null. The constructor
        /// assigns the manager before the first use.
        /// </summary>
        private CookieContainer cookiecontainer
        {
            get
            {
                return CookieManager.Cookies;
            }
            set
            {
                CookieManager.Cookies = value;
            }
        }

        public NetworkCredential Credential { get; set; }

        public string SessionId { get; set; }


        public HttpRest(CookieManager manager = null)
        {
            if (manager == null)
                CookieManager = CookieManager.Instance;
            else
                CookieManager = manager;

            // Below API level 25 the handler gets an explicit certificate callback from
            // GetHandler, and newer versions use a default handler.
            if ((int)Android.OS.Build.VERSION.SdkInt < 25)
            {
                request = GetHandler();
            }
            else
            {
                request = new HttpClientHandler();
            }
            SetCredential(request);
            // Reuses cookies stored by an earlier instance, or starts an empty container when none
            // exist yet.
            request.CookieContainer = cookiecontainer ?? new CookieContainer();
            request.UseCookies = true;
            client = new HttpClient(request, false);

            // Sets 1000 seconds, about 16.7 minutes, before a request is cancelled.
            client.Timeout = TimeSpan.FromSeconds(1000);
            client.DefaultRequestHeaders.CacheControl = new System.Net.Http.Headers.CacheControlHeaderValue()
            {
                NoCache = true,
            };
        }


        public static HttpClientHandler GetHandler()
        {
            return new HttpClientHandler
            {
                ServerCertificateCustomValidationCallback =
            (sender, cert, chain, sslPolicyErrors) =>
            {
                // Accepts a server certificate only when no SSL policy errors were reported for
                // it.
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            }
            };
        }

        public void SetSessionId()
        {
            // An empty SessionId leaves the headers untouched, so a session set earlier keeps
            // being sent. Calling Clear before Add keeps a single SessionId header, but it also
            // removes every other default header, including the no-cache one.
            if (!string.IsNullOrEmpty(SessionId))
            {
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("SessionId", SessionId);
            }
            Android.Util.Log.Debug("OrienteMe", "SessionId: " + (string.IsNullOrEmpty(SessionId) ? "none" : "set"));
        }

        private void SetCredential(HttpClientHandler handler)
        {
            if (Credential != null)
            {
                handler.PreAuthenticate = true;
                handler.Credentials = Credential;
            }
        }

        public async Task<DownloadResponse> GetAsync(string url)
        {
            SetSessionId();

            try
            {
                // The status code is not checked, so an error response's body is returned as
                // Content just like a success.
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    DownloadResponse r = new DownloadResponse
                    {
                        Content = await response.Content.ReadAsByteArrayAsync(),
                    };
                    // Copies the handler's container back to the shared CookieManager, so cookies
                    // from this response survive into later instances.
                    cookiecontainer = request.CookieContainer;
                    return r;
                }
            }
            catch (Exception error)
            {
                // Network failures, timeouts and cancellations end up here instead of propagating
                // to the caller.
                return new DownloadResponse { Error = error };
            }
        }
        public async Task<DownloadResponse> PostAsync(string url, byte[] data, string contenttype)
        {
            SetSessionId();

            try
            {
                Android.Util.Log.Debug("OrienteMe", "SessionId: " + (string.IsNullOrEmpty(SessionId) ? "none" : "set"));

                ByteArrayContent content = new ByteArrayContent(data);
                content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(contenttype);

                HttpResponseMessage response = await client.PostAsync(url, content);

                DownloadResponse r = new DownloadResponse
                {
                    Content = await response.Content.ReadAsByteArrayAsync()
                };
                cookiecontainer = request.CookieContainer;

                return r;
            }
            catch (Exception error)
            {
                return new DownloadResponse { Error = error };
            }
        }

        public async Task<DownloadResponse> PostFileAsync(string url, Stream fileStream, int to, string token, string atttype, Dictionary<string, string> extrainfo = null)
        {
            SetSessionId();

            try
            {
                // Fields are sent as "to", "token" and any extra key/value pairs, then the stream
                // as part "file" with file name "file". A null value in extrainfo makes
                // StringContent throw, and that is reported as Error.
                MultipartFormDataContent f = new MultipartFormDataContent();
                f.Add(new StringContent(to.ToString()), "to");
                f.Add(new StringContent(token), "token");
                if (extrainfo != null)
                {
                    foreach ((string key, string value) in extrainfo)
                    {
                        f.Add(new StringContent(value), key);
                    }
                }

                // fileStream is not disposed by this method, so the caller keeps ownership of it.
                StreamContent content1 = new StreamContent(fileStream);
                content1.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(atttype);
                f.Add(content1, "file", "file");

                HttpResponseMessage response = await client.PostAsync(url, f);

                DownloadResponse r = new DownloadResponse
                {
                    Content = await response.Content.ReadAsByteArrayAsync()
                };

                cookiecontainer = request.CookieContainer;

                return r;
            }
            catch (Exception error)
            {
                return new DownloadResponse { Error = error };
            }
        }

        public async Task<DownloadResponse> PostAsync(string url, Stream data, string contenttype)
        {
            SetSessionId();

            try
            {
                // Follows the same flow as the byte-array overload, but the body is streamed from
                // data, which is not disposed here.
                StreamContent content = new StreamContent(data);
                content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(contenttype);

                HttpResponseMessage response = await client.PostAsync(url, content);

                DownloadResponse r = new DownloadResponse
                {
                    Content = await response.Content.ReadAsByteArrayAsync()
                };
                cookiecontainer = request.CookieContainer;

                return r;
            }
            catch (Exception error)
            {
                return new DownloadResponse { Error = error };
            }
        }
    }
}
