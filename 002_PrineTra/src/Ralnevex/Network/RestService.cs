using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ralnevex.Network
{
    /// <summary>
    /// Client for one group of REST handlers. The address of a call is RestUrl + ApiPath + the
    /// handler with its query; requests go through the download manager given at construction.
    /// Bodies are parsed as JSON and handed to a converter (DefaultConverter unless the call gives
    /// its own). A network failure, an unreadable body or an exception thrown by the converter (such
    /// as ApiException) comes back in ServiceResult.Error; nothing is thrown to the caller.
    /// </summary>
    public abstract class RestService
    {
        private readonly IDownloadManager _manager;

        protected RestService() : this(new DefaultDownloadManager())
        {
        }

        protected RestService(IDownloadManager manager)
        {
            _manager = manager;
            DefaultContentType = "application/json";
        }

        protected abstract string ApiPath { get; }

        protected abstract string RestUrl { get; }

        /// <summary>
        /// Content type of POST bodies; it must match what SerializeData writes.
        /// </summary>
        protected string DefaultContentType { get; set; }

        protected async Task<ServiceResult<T>> Get<T>(string path)
        {
            return await Get<T>(path, DefaultConverter<T>);
        }

        protected async Task<ServiceResult<T>> Get<T>(string path, Func<JToken, T> converter)
        {
            var download = await this.Get(path);
            return ParseResult(download, converter);
        }

        protected async Task<ServiceResult<T>> Post<T>(string path, object body)
        {
            return await Post<T>(path, body, DefaultConverter<T>);
        }

        protected async Task<ServiceResult<T>> Post<T>(string path, object body, Func<JToken, T> converter)
        {
            DownloadResponse download;
            try
            {
                var data = Encoding.UTF8.GetBytes(SerializeData(body) ?? "");
                download = await _manager.PostAsync(ComposeUrl(path), data, DefaultContentType);
            }
            catch (Exception error)
            {
                download = new DownloadResponse { Error = error };
            }
            return ParseResult(download, converter);
        }

        /// <summary>
        /// Multipart upload of one file with the recipient, token, file type and extra form fields.
        /// </summary>
        protected async Task<ServiceResult<T>> PostFile<T>(string path, Stream file, int to, string token, string fileType, Dictionary<string, string> extrainfo, Func<JToken, T> converter)
        {
            DownloadResponse download;
            try
            {
                download = await _manager.PostFileAsync(ComposeUrl(path), file, to, token, fileType, extrainfo);
            }
            catch (Exception error)
            {
                download = new DownloadResponse { Error = error };
            }
            return ParseResult(download, converter);
        }

        protected virtual async Task<DownloadResponse> Get(string method)
        {
            try
            {
                return await _manager.GetAsync(ComposeUrl(method));
            }
            catch (Exception error)
            {
                return new DownloadResponse { Error = error };
            }
        }

        /// <summary>
        /// The full address of a handler, pointed at the configured backend (see BackendUrl).
        /// </summary>
        protected string ComposeUrl(string method)
        {
            return BackendUrl.Apply(RestUrl + ApiPath + method);
        }

        /// <summary>
        /// A body that is not JSON (a server error page or a plain-text error) becomes an error
        /// carrying that text.
        /// </summary>
        protected ServiceResult<T> ParseResult<T>(DownloadResponse response, Func<JToken, T> converter)
        {
            var result = new ServiceResult<T>();
            if (response.Error != null)
            {
                result.Error = response.Error;
                return result;
            }

            var text = response.ContentAsString() ?? "";
            JToken token;
            try
            {
                token = JToken.Parse(text);
            }
            catch (JsonReaderException)
            {
                result.Error = new Exception(text.Trim());
                return result;
            }

            try
            {
                result.Data = converter(token);
            }
            catch (Exception error)
            {
                result.Error = error;
            }
            return result;
        }

        /// <summary>
        /// The body as the handler reads it: the object's JSON unless a service sends form fields.
        /// </summary>
        protected virtual string SerializeData(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Reads the body as T itself; services whose handlers wrap their answers override this.
        /// </summary>
        protected virtual T DefaultConverter<T>(JToken token)
        {
            return token.ToObject<T>();
        }
    }
}
