/*
 * Adds a disk cache keyed by request URL on top of the base download manager. One shared instance
 * loads a URL-to-file-name index from a document file when it is built, keeping only entries whose
 * cache file still exists. A request whose URL is indexed and whose file is present is answered
 * from that file with status OK and no network call. Any other request is downloaded into a new
 * randomly named cache file; on success the index entry is set and the whole index is written back
 * to disk.
 */
using System;
using System.IO;
using Ralnevex.IO;
using System.Threading.Tasks;
using System.Net;
using System.Collections.Generic;
using System.Linq;


namespace Ralnevex.Network
{
	public class CachedDownloadManager : DownloadManager
	{
        static CachedDownloadManager _instance;
        Dictionary<string, string> localReference;

        public static CachedDownloadManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CachedDownloadManager();
                }
                return _instance;
            }
        }

		private CachedDownloadManager()
		{
            this.localReference = new Dictionary<string, string>();
            if (FileManager.FileExists(FileManager.GetDocumentFilePath("__cached.data")))
            {
                var data = FileManager.ReadFile(FileManager.GetDocumentFilePath("__cached.data"));
                var pairs = System.Text.Encoding.UTF8.GetString(data, 0, data.Length).Split('\n');
                foreach (var p in pairs)
                {
                    // Each line has the form "url>fileName", so a line splitting into anything
                    // other than two parts, such as one whose URL contains '>', is skipped.
                    var content = p.Split('>');
                    if (content.Length == 2 && FileManager.FileExists(FileManager.GetCacheFilePath(content[1])))
                    {
                        // Add throws if the same URL appears on two lines of the file.
                        localReference.Add(content[0], content[1]);
                    }
                }
            }
        }

        private void SaveLocalReference()
        {
            lock (this)
            {
                // Writes the same newline-separated "key>value" format the constructor parses.
                var result = String.Join("\n", localReference.Select(p => p.Key + ">" + p.Value));
                FileManager.WriteFile(FileManager.GetDocumentFilePath("__cached.data"), System.Text.Encoding.UTF8.GetBytes(result));
                FileManager.SetNoBackup(FileManager.GetDocumentFilePath("__cached.data"));
            }
		}
		

        public override async Task<DownloadResponse> RequestAsync(WebRequest request, Action<DownloadProgress> progresshandler, object state)
		{
            var url = request.RequestUri.ToString();
            // The file is checked again here, so a cache file deleted after startup leads to a
            // fresh download.
            if (localReference.ContainsKey(url) && FileManager.FileExists(FileManager.GetCacheFilePath(localReference[url])))
            {
                using (var downloadResponse = new CacheDownloadResponse(FileManager.GetCacheFilePath(localReference[url])))
                {
                    downloadResponse.HttpRequest = request as HttpWebRequest;
                    downloadResponse.State = state;
                    downloadResponse.Status = HttpStatusCode.OK;
                    return downloadResponse;
                }
            }

            // The index stores only this file name, which is resolved through GetCacheFilePath
            // when it is read.
            var fileName = Path.GetRandomFileName();
            var filepath = FileManager.GetCacheFilePath(fileName);
            using (var stream = FileManager.GetFileStream(filepath, true))
            {
                var downloadResponse = await base.DownloadFileAsync(request, stream, progresshandler, state);
                using (CacheDownloadResponse r = new CacheDownloadResponse(filepath))
                {
                    r.Canceled = downloadResponse.Canceled;
                    r.State = downloadResponse.State;
                    r.Error = downloadResponse.Error;
                    r.HttpRequest = downloadResponse.HttpRequest;
                    r.HttpResponse = downloadResponse.HttpResponse;
                    r.Status = downloadResponse.Status;

                    // On error or cancel the FilePath is cleared and the index is left unchanged,
                    // so the next request for this URL downloads again.
                    if (downloadResponse.Error != null || downloadResponse.Canceled)
                    {
                        r.FilePath = null;
                    }
                    else
                    {
                        // The indexer replaces any earlier mapping for this URL instead of
                        // throwing.
                        localReference[url] = fileName;
                        this.SaveLocalReference();
                    }
                    return r;
                }
            }
		}
	}
}
