/*
 * Adds a disk cache to RestService GET calls, keyed by the composed request URL. The _cachedFiles
 * map from URL to cache-file path is loaded once in the constructor from a JSON document file.
 * SaveCacheList rewrites that file in full after every change. Get stores successful, non-empty
 * responses when asked to. HasCache and the GetCached overloads read them back without a network
 * call, and they purge any entry whose file has disappeared.
 */
using System;
using System.Collections.Generic;
using Ralnevex.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace Ralnevex.Network
{
    public class CacheDownloadResponse: DownloadResponse
    {
        public override byte[] Content
        {
            get
            {
                // The file is read the first time Content is requested while nothing is set.
                // Assigning Content beforehand skips the read.
                if (base.Content == null && this.FilePath != null)
                    this.Content = Ralnevex.IO.FileManager.ReadFile(this.FilePath);

                return base.Content;
            }
            set
            {
                base.Content = value;
            }
        }

        public string FilePath { get; set; }

        public CacheDownloadResponse(string filepath)
        {
            this.FilePath = filepath;
        }
    }

    public abstract class CachedRestService: RestService
    {
        public bool CacheAll { get; set; }

        /// <summary>
        /// Maps each composed URL to the full path of its cache file. The store path in Get takes a
        /// lock on this object.
        /// </summary>
        private Dictionary<string, string> _cachedFiles;

        /// <summary>
        /// If the list file is missing, or reading or parsing it throws, the cache starts empty and
        /// construction does not fail.
        /// </summary>
        public CachedRestService() : base()
        {
            try
            {
                var cachelistfile = Ralnevex.IO.FileManager.GetDocumentFile("Network/cachelist.dat");
                if (cachelistfile.Exists())
                {
                    this._cachedFiles = JsonConvert.DeserializeObject<Dictionary<string, string>>(cachelistfile.ReadAllText());
                }
                else
                    this._cachedFiles = new Dictionary<string, string>();
            }
            catch
            {
                this._cachedFiles = new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Returns true only when the URL has an entry and its file still exists. A stale entry has
        /// its file deleted, is removed from the map, and the list is saved before returning false.
        /// </summary>
        public bool HasCache(string method)
        {
            string url = this.ComposeUrl(method);
            if (this._cachedFiles.ContainsKey(url))
            {
                if (Ralnevex.IO.FileManager.FileExists(this._cachedFiles[url]))
                    return true;
                else
                {
                    Ralnevex.IO.FileManager.DeleteFile(this._cachedFiles[url]);
                    this._cachedFiles.Remove(url);

                    this.SaveCacheList();
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when the URL has no entry or its file is gone; a missing file also purges
        /// the entry. A read failure returns a response whose Error holds the exception.
        /// </summary>
        public DownloadResponse GetCached(string method)
        {
            string url = this.ComposeUrl(method);
            DownloadResponse response = null;
            if (this._cachedFiles.ContainsKey(url))
            {
                try
                {
                    Ralnevex.IO.FileInfo fileinf = new Ralnevex.IO.FileInfo(this._cachedFiles[url]);
                    if (fileinf.Exists())
                    {
                        response = new DownloadResponse()
                        {
                            Content = fileinf.ReadAll()
                        };
                    }
                    else
                    {
                        Ralnevex.IO.FileManager.DeleteFile(this._cachedFiles[url]);
                        this._cachedFiles.Remove(url);

                        this.SaveCacheList();
                    }
                }
                catch (Exception exception)
                {
                    response = new DownloadResponse()
                    {
                        Error = exception
                    };
                }
            }
            return response;
        }

        public OUT GetCached<OUT>(string method)
        {
            return this.GetCached<OUT>(method, (p) =>
            {
                return p.ToObject<OUT>();
            });
        }

        /// <summary>
        /// Parses the file as JSON and hands it to convertToRes. A parse or conversion failure
        /// returns default(OUT) but keeps the entry, whereas a missing file purges it. A miss also
        /// returns default, so a null or zero result does not show which case happened.
        /// </summary>
        public OUT GetCached<OUT>(string method, Func<JToken, OUT> convertToRes)
        {
            string url = this.ComposeUrl(method);
            if (this._cachedFiles.ContainsKey(url))
            {
                Ralnevex.IO.FileInfo fileinf = new Ralnevex.IO.FileInfo(this._cachedFiles[url]);
                if (fileinf.Exists())
                {
                    try
                    {
                        JToken content = JToken.Parse(fileinf.ReadAllText());
                        return convertToRes(content);
                    }
                    catch
                    {
                        return default(OUT);
                    }                
                }
                else
                {
                    Ralnevex.IO.FileManager.DeleteFile(this._cachedFiles[url]);
                    this._cachedFiles.Remove(url);

                    this.SaveCacheList();
                }
            }

            return default(OUT);
        }

        protected async Task<ServiceResult<OUT>> Get<OUT>(string method, bool store)
        {
            return await this.Get<OUT>(method, (p) =>
            {
                return p.ToObject<OUT>();
            }, store);
        }

        /// <summary>
        /// Downloads through the storing Get below, then hands the response to the base ParseResult
        /// with the converter.
        /// </summary>
        protected async Task<ServiceResult<OUT>> Get<OUT>(string method, Func<JToken, OUT> convertToRes, bool store)
        {
            var download = await this.Get(method, store);
            return this.ParseResult<OUT>(download, convertToRes);
        }

        /// <summary>
        /// Caches only when store is true, Error is null and Content is non-empty. A URL already in
        /// the map reuses its file, so a second store for the same method overwrites the first. A
        /// new URL gets a file in the cache folder named by a fresh GUID, and its full path is
        /// recorded. The list is saved after each write.
        /// </summary>
        protected async Task<DownloadResponse> Get(string method, bool store)
        {
            var response = await base.Get(method);
            if (store && response.Error == null)
            {
                if (response.Content != null && response.Content.Length > 0)
                {
                    lock (this._cachedFiles)
                    {
                        Ralnevex.IO.FileInfo file;

                        string url = this.ComposeUrl(method);
                        if (this._cachedFiles.ContainsKey(url))
                        {
                            file = new Ralnevex.IO.FileInfo(this._cachedFiles[url]);
                        }
                        else
                        {
                            file = Ralnevex.IO.FileManager.GetCacheFile(Guid.NewGuid().ToString());
                            this._cachedFiles[url] = file.FullPath;
                        }

                        file.WriteAll(response.Content);

                        this.SaveCacheList();
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// Plain Get calls from the base or from derived classes are cached only while CacheAll is
        /// true.
        /// </summary>
        protected override async Task<DownloadResponse> Get(string method)
        {
            return await this.Get(method, this.CacheAll);
        }

        /// <summary>
        /// Serializes the whole map as JSON to Network/cachelist.dat and creates the directory
        /// first when it is absent.
        /// </summary>
        private void SaveCacheList()
        {
            string cachedlist = JsonConvert.SerializeObject(this._cachedFiles);

            Ralnevex.IO.FileInfo cachelistfile = Ralnevex.IO.FileManager.GetDocumentFile("Network/cachelist.dat");
            if (!Ralnevex.IO.FileManager.FileExists(cachelistfile.DirectoryName))
                Ralnevex.IO.FileManager.CreateADirectory(cachelistfile.DirectoryName);

            cachelistfile.WriteAll(cachedlist);
        }
    }
}
