// Stand-in for java.net.URLConnection: connects on first use and reads the answer's headers.
using System;
using System.Net.Http;
using Android.Runtime;

namespace Java.Net
{
    public partial class URLConnection : Java.Lang.Object
    {
        private HttpResponseMessage response;

        internal URLConnection(URL url)
        {
            Url = url;
        }

        protected URLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public URL Url { get; }

        // The Content-Length of the answer; -1 when it has none.
        public int ContentLength
        {
            get
            {
                Connect();
                var length = response.Content.Headers.ContentLength;
                return length.HasValue && length.Value <= int.MaxValue ? (int)length.Value : -1;
            }
        }

        public virtual void Connect()
        {
            if (response != null)
                return;
            try
            {
                // Connects with one HttpClient GET that stops after the headers; in Java, the
                // subclass for the URL's protocol does the connecting.
                using (var client = new HttpClient())
                    response = client.Send(new HttpRequestMessage(HttpMethod.Get, Url.Uri), HttpCompletionOption.ResponseHeadersRead);
            }
            catch (HttpRequestException e) when (e.InnerException is System.Net.Sockets.SocketException s && s.SocketErrorCode == System.Net.Sockets.SocketError.HostNotFound)
            {
                throw new UnknownHostException(Url.Uri.Host);
            }
            catch (HttpRequestException e)
            {
                throw new Java.IO.IOException(e.Message);
            }
        }
    }
}
