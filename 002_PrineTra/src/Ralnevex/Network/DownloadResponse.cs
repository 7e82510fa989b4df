/*
 * Holds the outcome of one request; failures are carried in Error instead of being thrown. Dispose
 * releases only HttpResponse, so Content stays readable afterwards.
 */
using System;
using System.Net;
using System.Text;

namespace Ralnevex.Network
{
    public class DownloadResponse: IDisposable
    {
        public WebRequest HttpRequest { get; set; }
        public HttpStatusCode Status { get; set; }
        public WebResponse HttpResponse { get; set; }
        public Exception Error { get; set; }
        public virtual byte[] Content { get; set; }
        public object State { get; set; }
        public bool Canceled { get; set; }

        /// <summary>
        /// Null Content gives null; otherwise the bytes are decoded as UTF-8.
        /// </summary>
        public string ContentAsString()
        {
            if (this.Content == null)
                return null;

            return Encoding.UTF8.GetString(this.Content, 0, this.Content.Length);
        }

        public void Dispose()
        {
            if(this.HttpResponse != null)
            {
                this.HttpResponse.Dispose();
            }
        }
    }
}
