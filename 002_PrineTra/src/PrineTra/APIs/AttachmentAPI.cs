/*
 * Uploads local files to a REST endpoint in chunks of at most 500 KB through one shared instance,
 * and keeps the queue of unfinished uploads in Attachments.json in the documents folder. Creating
 * the instance loads that queue and starts Resume, which asks the server how many bytes it already
 * holds for each entry and continues from that offset. A public SendAttachment records the entry
 * and saves it, then sends chunks until the file ends, Stop is called, a chunk fails, or the
 * file's uuid was passed to Cancel. The constructor hands whatever _manager holds at that moment
 * to the base class, so Init belongs before the first read of Instance.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using Ralnevex.IO;
using PrineTra.Model;
using Ralnevex.Network;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using Xamarin.Essentials;
using System.IO;
using Ralnevex;

namespace PrineTra.APIs
{
    public class AttachmentAPI : RestService
    {


        private static IDownloadManager _manager;

        public static void Init(IDownloadManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Once set, this ends the chunk loop of every upload on this instance; nothing here resets
        /// it.
        /// </summary>
        private bool stop;

        /// <summary>
        /// The queue of uploads not yet finished. Save writes the whole list, so every add or
        /// remove is followed by Save to keep the file in step.
        /// </summary>
        private List<LocalAttachment> sendingAttachments = new List<LocalAttachment>();
        private List<AttachmentListener> _listeners = new List<AttachmentListener>();
        private static volatile AttachmentAPI _instance;
        private static readonly object _syncLock = new object();

        private AttachmentAPI() : base(_manager)
        {
            DefaultContentType = "application/x-www-form-urlencoded";
            Load();
            // Resume is async void, so the constructor does not wait for it, and its exceptions
            // are not returned to any caller.
            Resume();
                
        }

        public static AttachmentAPI Instance
        {
            get
            {
                if (_instance is object)
                {
                    return _instance;
                }

                // The second null check inside the lock stops two threads that both missed the
                // fast path from building two instances; volatile lets the unlocked read see the
                // finished reference.
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new AttachmentAPI();
                    }
                }

                return _instance;
            }
        }

        protected override string ApiPath => "api/";
        protected override string RestUrl => "https://app.example/";

        public IEnumerable<LocalAttachment> Sending => sendingAttachments;

        /// <summary>
        /// The returned byte count is used as the resume offset by Resume.
        /// </summary>
        public async Task<ServiceResult<int>> AttachmentAvailableData(string uuid)
        {
            return await Get<int>("GetAttachmentSize.ashx?AttId=" + uuid);
        }


        public void AddListener(AttachmentListener listener)
        {
            _listeners.Add(listener);
        }

        public void RemoveListeners(AttachmentListener listener)
        {
            _listeners.Remove(listener);
        }

        public void Stop()
        {
            stop = true;
        }


        /// <summary>
        /// Holds file uuids, since the chunk loop checks it against fileUuid before each chunk.
        /// </summary>
        List<string> cancelTokens = new List<string>();
        public void Cancel(string token)
        {
            cancelTokens.Add(token);
        }

        /// <summary>
        /// Starts at offset 0 and takes the path from the queue; First throws if attId is not
        /// queued.
        /// </summary>
        public async Task<ServiceResult<AttachmentResponse>> SendAttachment(int to, string token, string attId, string atttype, Dictionary<string, string> extrainfo)
        {
            return await SendAttachment(to, 0, token, attId, atttype, extrainfo);
        }

        public async Task<ServiceResult<AttachmentResponse>> SendAttachment(int to, string token, string fileUuid, string fileType, string file, Dictionary<string, string> extrainfo)
        {
            var localAttachment = new LocalAttachment()
            {
                To = to,
                Token = token,
                AttType = fileType,
                Path = file,
                Extras = extrainfo,
                Uuid = fileUuid
            };
            // Saved before any bytes go out, so an interrupted upload is found again by Load and
            // Resume.
            sendingAttachments.Add(localAttachment);
            Save();
            return await SendAttachment(to, 0, token, fileUuid, fileType, file, extrainfo);
        }


        async void Resume()
        {
            // Iterates over a copy because a finished send removes its entry from
            // sendingAttachments.
            var itens = sendingAttachments.ToArray();
            foreach (var item in itens)
            {
                var getAmoutResponse = await AttachmentAvailableData(item.Uuid);
                // If the size query fails, the entry is skipped on this pass but stays in the
                // queue.
                if (getAmoutResponse.Success)
                {
                    var response = await SendAttachment(item.To, getAmoutResponse.Data, item.Token, item.Uuid, item.AttType, item.Path, item.Extras);
                }

            }
        }

        async Task CancelUpload(string uuid)
        {
            var attToDelete = sendingAttachments.FirstOrDefault(x=>x.Uuid == uuid);
            if (attToDelete != null)
            {
                // The entry leaves the queue only when the server confirms the cancel; otherwise
                // it stays saved and flagged.
                attToDelete.Canceled = true;
                var response = await Get<int>("CancelAttachmentUpload.ashx?AttId=" + uuid);
                if (response.Success)
                {
                    sendingAttachments.Remove(attToDelete);
                    Save();
                }
            }
        }

        async Task<ServiceResult<AttachmentResponse>> SendAttachment(int to, int seek, string token, string uuid, string atttype, Dictionary<string, string> extrainfo)
        {
            return await SendAttachment(to, seek, token, uuid, atttype, sendingAttachments.First(x => x.Uuid == uuid).Path, extrainfo);
        }

        async Task<ServiceResult<AttachmentResponse>> SendAttachment(int to, int seek, string token, string fileUuid, string fileType, string file, Dictionary<string,string> extrainfo)
        {
            var info = new System.IO.FileInfo(file);
            // Guards against a server-reported offset larger than the local file.
            if (info.Length < seek)
            {
                return new ServiceResult<AttachmentResponse>
                {
                    Error = new System.Exception("'Seek' bigger than the file size")
                };
            }

            using (Stream sr = new FileStream(file, FileMode.Open, System.IO.FileAccess.Read))
            {
                sr.Seek(seek, SeekOrigin.Begin);

                var response = default(ServiceResult<AttachmentResponse>);
                while (seek < info.Length && !stop)
                {

                    if (cancelTokens.Contains(fileUuid))
                    {
                        await CancelUpload(fileUuid);
                        return new ServiceResult<AttachmentResponse>
                        {
                            Error = new AttachmentUploadCancelException() { Token = fileUuid }
                        };
                    }
                    // The final chunk is smaller: for a 1,200,000-byte file at seek 1,024,000,
                    // Min(512,000, 176,000) reads 176,000 bytes.
                    var bytesToRead = (int)Math.Min(500 * 1024, info.Length - seek);
                    var to_send = new byte[bytesToRead];

                    sr.Read(to_send, 0, to_send.Length);
                    response = await SendAttachment(to, token, fileType, to_send, extrainfo);

                    if (response.Success)
                    {
                        seek += to_send.Length;
                    }
                    else
                    {
                        Console.Write(response.Error);
                        // Rewind to the last acknowledged offset and stop this pass. The entry stays
                        // saved, so a later Resume continues from there.
                        sr.Seek(seek, SeekOrigin.Begin);
                        break;
                    }
                    
                }

                // Only a fully sent file leaves the queue; a stop or failed chunk keeps it for a
                // later Resume. A zero-length file skips the loop, is removed here, and returns
                // the default result.
                if(seek >= info.Length)
                {
                    var localAtt = sendingAttachments.FirstOrDefault(x=>x.Uuid == fileUuid);
                    if(localAtt != null)
                    {
                        sendingAttachments.Remove(localAtt);
                    }
                    Save();
                }
                // The result of the last chunk sent stands for the whole upload.
                return response;
            }


        }

        /// <summary>
        /// Adds appName to the caller's dictionary itself, so it also appears in the saved Extras.
        /// No offset is sent with the chunk.
        /// </summary>
        private async Task<ServiceResult<AttachmentResponse>> SendAttachment(int to, string token, string fileType, byte[] file, Dictionary<string, string> extrainfo)
        {
            using (var stream = new MemoryStream(file))
            {
                if (!extrainfo.ContainsKey("appName"))
                {
                    extrainfo.Add("appName", "PrineTra");
                }
                return await PostFile<AttachmentResponse>("SendAttachment3.ashx", stream, to, token, fileType, extrainfo, DefaultConverter<AttachmentResponse>);
            }
        }

        /// <summary>
        /// Unwraps the ApiResult envelope; a non-null Error becomes an ApiException instead of
        /// data.
        /// </summary>
        protected override T DefaultConverter<T>(JToken token)
        {
            var ret = token.ToObject<ApiResult<T>>();
            if (ret.Error != null)
            {
                throw new ApiException(ret.Error);
            }
            return ret.Data;

        }

        void Save()
        {
            var json = JsonConvert.SerializeObject(sendingAttachments);
            FileManager.WriteFile(FileManager.GetDocumentFilePath("Attachments.json"), System.Text.Encoding.UTF8.GetBytes(json));
        }

        void Load()
        {
            var file = FileManager.GetDocumentFile("Attachments.json");
            // With no saved file the queue stays empty.
            if (!file.Exists())
                return;

            var list = JsonConvert.DeserializeObject<List<LocalAttachment>>(file.ReadAllText());
            // Entries without a uuid cannot be resumed or matched, so they are dropped and the
            // file is rewritten without them.
            if(list.Any(x=>string.IsNullOrEmpty(x.Uuid))){
                sendingAttachments = list.Where(x=> !string.IsNullOrEmpty(x.Uuid)).ToList();
                Save();
            }
            else
            {
                sendingAttachments = list;
            }
        }
    }
}
