/*
 * Implements IDownloadManager by turning every input into a byte array and handing it to the
 * inherited DownloadManager methods. Stream bodies and multipart forms are fully buffered in
 * memory before sending. None of these overloads pass a progress handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Ralnevex.Network
{
    internal class DefaultDownloadManager: DownloadManager, IDownloadManager
    {
        public async Task<DownloadResponse> GetAsync(string url)
        {
            return await this.RequestAsync(url);
        }

        public async Task<DownloadResponse> PostAsync(string url, byte[] body, string contenttype)
        {
            return await base.PostAsync(url, body, contenttype, null, null);
        }

        /// <summary>
        /// A null stream leaves content null, and CreatePostRequest then writes no body.
        /// </summary>
        public async Task<DownloadResponse> PostAsync(string url, Stream body, string contenttype)
        {
            byte[] content = null;
            if (body != null)
            {
                using (var buffer = new MemoryStream())
                {
                    await body.CopyToAsync(buffer);
                    content = buffer.ToArray();
                }
            }
            return await base.PostAsync(url, content, contenttype, null, null);
        }

        public async Task<DownloadResponse> PostFileAsync(string url, Stream fileStream, int to, string token, string atttype, Dictionary<string, string> extrainfo = null)
        {
            // The fields and the file go as one multipart form, as HttpRest.PostFileAsync sends them.
            var form = new MultipartFormDataContent();
            // The parts go in this order: "to", "token", any extrainfo entries under their own
            // keys, then the file part.
            form.Add(new StringContent(to.ToString()), "to");
            form.Add(new StringContent(token), "token");
            if (extrainfo != null)
            {
                foreach (var info in extrainfo)
                    form.Add(new StringContent(info.Value), info.Key);
            }
            var file = new StreamContent(fileStream);
            // atttype must be a valid media type, or Parse throws a FormatException.
            file.Headers.ContentType = MediaTypeHeaderValue.Parse(atttype);
            form.Add(file, "file", "file");
            // The Content-Type passed on carries the boundary generated by
            // MultipartFormDataContent, which the receiver needs to split the parts.
            return await base.PostAsync(url, await form.ReadAsByteArrayAsync(), form.Headers.ContentType.ToString());
        }
    }
}
