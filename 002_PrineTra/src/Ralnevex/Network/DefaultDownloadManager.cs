using System;
using System.Collections.Generic;
using System.IO;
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
        /// The stream is buffered whole into memory before posting; a null stream posts no body.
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
            // The same multipart form as HttpRest.PostFileAsync: to, token, the extra fields, then
            // the file.
            using (var form = new System.Net.Http.MultipartFormDataContent())
            {
                form.Add(new System.Net.Http.StringContent(to.ToString()), "to");
                form.Add(new System.Net.Http.StringContent(token), "token");
                if (extrainfo != null)
                    foreach (var extra in extrainfo)
                        form.Add(new System.Net.Http.StringContent(extra.Value), extra.Key);
                var file = new System.Net.Http.StreamContent(fileStream);
                file.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(atttype);
                form.Add(file, "file", "file");
                return await base.PostAsync(url, await form.ReadAsByteArrayAsync(), form.Headers.ContentType.ToString(), null, null);
            }
        }
    }
}
