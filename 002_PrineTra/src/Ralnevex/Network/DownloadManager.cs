/*
 * Downloads over WebRequest. Every request funnels into DownloadFileAsync, which sends it and
 * copies the body into a caller stream through ProcessResponse and StreamToStream.
 * DownloadFileAsync reports failures in DownloadResponse.Error instead of throwing. RequestAsync
 * buffers into memory to fill Content, and StringAsync is the only path that throws, using
 * DownloadException. Progress handlers get a DownloadProgress and stop the transfer by setting
 * ShouldCancelDownload. POST requests are built by CreatePostRequest, which writes the body before
 * the response is requested.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace Ralnevex.Network
{
    public class DownloadManager
    {
        /// <summary>
        /// Encodes the text as UTF-8. Encoding.GetBytes throws ArgumentNullException for a null
        /// string.
        /// </summary>
        public async Task<WebRequest> CreatePostRequest(string url, string contenttype, string data)
        {
            return await this.CreatePostRequest(url, contenttype, Encoding.UTF8.GetBytes(data));
        }

        /// <summary>
        /// All three timeouts are 150000 ms, which is 150 seconds. The request stream is written
        /// and closed here, so the returned request is ready for GetResponseAsync.
        /// </summary>
        public async Task<WebRequest> CreatePostRequest(string url, string contenttype, byte[] data)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContinueTimeout = 150000;
            request.Timeout = 150000;
            request.ReadWriteTimeout = 150000;
            request.Method = "POST";

            if (contenttype != null)
                request.ContentType = contenttype;
            
            if (data != null)
            {
                using (var content = await request.GetRequestStreamAsync())
                {
                    content.Write(data, 0, data.Length);                    
                }
            }
            return request;
        }

        public async Task<string> StringAsync(string url)
        {
            return await this.StringAsync(WebRequest.Create(url));
        }

        /// <summary>
        /// The using block disposes the response, and with it the HttpResponse, once the UTF-8 text
        /// has been read.
        /// </summary>
        public async Task<string> StringAsync(WebRequest request)
        {
            using (var d = await this.RequestAsync(request))
            {
                if(d.Error != null)
                {                    
                    throw new DownloadException(d);
                }
                return d.ContentAsString();
            }
        }

        public void StartRequest(string url, Action<DownloadResponse> response, Action<DownloadProgress> progresshandler = null, object state = null)
        {
            this.StartRequest(WebRequest.Create(url), response, progresshandler, state);
        }

        /// <summary>
        /// The request starts without awaiting. Progress&lt;T&gt; captures the
        /// SynchronizationContext current at this call, so responsehandler runs on that context,
        /// such as a UI thread, when there is one.
        /// </summary>
        public void StartRequest(WebRequest request, Action<DownloadResponse> responsehandler, Action<DownloadProgress> progresshandler = null, object state = null)
        {
            var resp = this.RequestAsync(request, progresshandler, state);
            if (responsehandler != null)
            {
                IProgress<DownloadResponse> progress = new Progress<DownloadResponse>(responsehandler);

                resp.ContinueWith((arg) =>
                {
                    progress.Report(resp.Result);
                });
            }
        }


        /// <summary>
        /// Goes through RequestAsync so the reply ends up in Content.
        /// </summary>
        public async Task<DownloadResponse> PostAsync(string url, byte[] content, string contenttype = null, Action<DownloadProgress> progresshandler = null, object state = null)
        {
            var request = (HttpWebRequest)(await this.CreatePostRequest(url, contenttype, content));
            return await this.RequestAsync(request, progresshandler, state);
        }

        public async Task<DownloadResponse> RequestAsync(string url, Action<DownloadProgress> progresshandler = null, object state = null)
        {
            return await this.RequestAsync(WebRequest.Create(url), progresshandler, state);
        }

        /// <summary>
        /// Content is filled only when Error is null, so a failed download leaves Content null.
        /// </summary>
        public virtual async Task<DownloadResponse> RequestAsync(WebRequest request, Action<DownloadProgress> progresshandler = null, object state = null)
        {
            DownloadResponse response;

            using (var st = new MemoryStream())
            {
                response = await this.DownloadFileAsync(request, st, progresshandler, state);

                if (response.Error == null)
                {
                    response.Content = st.ToArray();
                }
            }
            return response;
        }

        /// <summary>
        /// Exceptions never escape. A WebException keeps the server's response and status when
        /// there is one; otherwise Status is set to RequestTimeout, including for failures that are
        /// not timeouts. Any other exception only sets Error, and Status keeps its default.
        /// </summary>
        public virtual async Task<DownloadResponse> DownloadFileAsync(WebRequest request, Stream filestream, Action<DownloadProgress> progresshandler = null, object state = null)
        {
            DownloadResponse result = new DownloadResponse();
            
            IProgress<DownloadProgress> downloadprogress = null;
            if(progresshandler != null)
                downloadprogress = new Progress<DownloadProgress>(progresshandler);

            try
            {
                result.HttpRequest = request;
                result.State = state;

                // This first report lets a handler cancel before the request is sent. It is invoked
                // directly on the calling thread, so a flag set in the handler is seen
                // when it is checked here.
                var p = new DownloadProgress();
                p.Request = request;
                p.State = state;
                progresshandler?.Invoke(p);

                // The thrown exception is caught below, so the caller sees the cancellation as an
                // Error with this message.
                if (p.ShouldCancelDownload)
                    throw new Exception("Download has been canceled!");
                

                var cres = (HttpWebResponse) (await request.GetResponseAsync());

                // Status and HttpResponse are set before the body is read, so they are available
                // even if copying fails.
                result.Status = cres.StatusCode;

                result.HttpResponse = cres;

                var res = await this.ProcessResponse(cres, filestream, request, state, downloadprogress);
                
            }
            catch (WebException e)
            {
                result.Error = e;
                result.HttpResponse = e.Response;

                if (e.Response != null)
                {
                    result.Status = ((HttpWebResponse)e.Response).StatusCode;
                }
                else
                {
                    result.Status = HttpStatusCode.RequestTimeout;
                }
            }
            catch (Exception ex)
            {
                result.Error = ex;
            }

            return result;
        }
        
        [Obsolete]
        public virtual async void DownloadFile(WebRequest request, Stream filestream, Action<DownloadResponse> response, Action<DownloadProgress> progresshandler = null, object state = null)
        {
            using(var resp = await this.DownloadFileAsync(request, filestream, progresshandler, state))
            {
                response?.Invoke(resp);
            }
        }

        /// <summary>
        /// The response is disposed right after the callback returns, so the callback must not keep
        /// HttpResponse for later use.
        /// </summary>
        public virtual async void StartFileDownload(WebRequest request, Stream filestream, Action<DownloadResponse> response, Action<DownloadProgress> progresshandler = null, object state = null)
        {
            using (var resp = await this.DownloadFileAsync(request, filestream, progresshandler, state))
            {
                response?.Invoke(resp);
            }
        }

        /// <summary>
        /// Returns true when there is no response stream, with nothing written. TotalSize is
        /// ContentLength cast to int, which is -1 when the server sends no length. One
        /// DownloadProgress object is reported before copying and again after each chunk. The copy
        /// itself runs on a thread-pool task. The method returns false when the cancel flag is set.
        /// </summary>
        public async Task<bool> ProcessResponse(HttpWebResponse response, Stream output, WebRequest forRequest, object state, IProgress<DownloadProgress> progresshandler = null)
        {
            using (var st = response.GetResponseStream())
            {
                if (st != null)
                {
                    var dp = new DownloadProgress()
                    {
                        TotalDownloaded = 0,
                        TotalSize = (int)response.ContentLength,
                        Request = forRequest,
                        State = state
                    };
                    
                    if (progresshandler != null)
                    {
                        progresshandler.Report(dp);

                        if (dp.ShouldCancelDownload)
                            return false;
                    }

                    await Task.Factory.StartNew(() =>
                    {
                        this.StreamToStream(st, output, (p) =>
                        {
                            if(progresshandler != null)
                            {
                                dp.TotalDownloaded = p;
                                progresshandler.Report(dp);
                                return dp.ShouldCancelDownload;
                            }
                            return false;
                        });
                    });

                    return !dp.ShouldCancelDownload;                    
                }
                return true;
            }
        }

        /// <summary>
        /// Copies in chunks of up to 1500 bytes and passes the running total to progress. Example:
        /// a 4000-byte body read in full chunks reports 1500, 3000 and 4000. A true result from
        /// progress stops the copy after the chunk it was given has already been written.
        /// </summary>
        private void StreamToStream(Stream input, Stream output, Func<int, bool> progress = null)
        {
            int lenght = 0;
            byte[] buff = new byte[1500];
            int totaldown = 0;

            while ((lenght = input.Read(buff, 0, buff.Length)) > 0)
            {
                output.Write(buff, 0, lenght);

                totaldown += lenght;

                if (progress != null)
                {
                    if (progress(totaldown))
                        break;
                }
            }
        }
    }
}
