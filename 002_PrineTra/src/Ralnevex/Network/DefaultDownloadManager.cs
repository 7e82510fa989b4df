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
            // This calls itself with the same arguments, so it recurses until the stack overflows.
            return await this.PostFileAsync(url, fileStream, to, token, atttype, extrainfo);
        }
    }
}
