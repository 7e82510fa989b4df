/*
 * Contract for asynchronous HTTP requests that each return a DownloadResponse: a GET, a POST whose
 * body is a byte array or a stream with a content type, and a file post that takes a stream plus
 * to, token, atttype and extrainfo arguments.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Ralnevex.Network
{
    public interface IDownloadManager
    {
        Task<DownloadResponse> GetAsync(string url);
        Task<DownloadResponse> PostAsync(string url, byte[] body, string contenttype);
        Task<DownloadResponse> PostAsync(string url, Stream body, string contenttype);
        Task<DownloadResponse> PostFileAsync(string url, Stream fileStream, int to, string token, string atttype, Dictionary<string, string> extrainfo);
    }
}
