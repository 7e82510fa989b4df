/*
 * REST client for the site's handlers, reached through a singleton that Init sets up. Request
 * bodies are form-urlencoded by FormDataSerialize. Replies come in an ApiResult envelope that
 * DefaultConverter unwraps, throwing ApiException when Error is set. MsgUrl is the message-and-URL
 * pair that both calls return.
 */
using Ralnevex.Network;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace PrineTra
{
    public class MsgUrl
    {
        public string Msg { get; set; }
        public string Url { get; set; }
    }

    public class WebSiteApi : RestService
    {
        private static IDownloadManager _manager;
        private static volatile WebSiteApi _instance;
        private static readonly object _syncLock = new object();

        /// <summary>
        /// Init always builds a new instance, replacing any earlier one, and must run before
        /// Instance so that the constructor receives the download manager.
        /// </summary>
        public static void Init(IDownloadManager manager)
        {
            _manager = manager;
            _instance = new WebSiteApi();
        }

        private WebSiteApi() : base(_manager)
        {
            DefaultContentType = "application/x-www-form-urlencoded";
        }

        /// <summary>
        /// Builds an object only when none exists, passing whatever _manager holds at that moment,
        /// which is null if Init has not run.
        /// </summary>
        public static WebSiteApi Instance
        {
            get
            {
                if (_instance != null)
                    return _instance;

                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new WebSiteApi();
                    }
                }
                return _instance;
            }
        }

        public async Task<ServiceResult<MsgUrl>> UserOnlineVideoChamada()
        {
            return await Get<MsgUrl>("AtualizarPingUsuarioOnLine.ashx");
        }
        public async Task<ServiceResult<MsgUrl>> LimparFilaVideoChamada()
        {
            return await Get<MsgUrl>("LimparFilaVideoChamada.ashx");
        }

        protected override string ApiPath => "handlers/";
        protected override string RestUrl => "https://app.consultas.example/";

        protected override T DefaultConverter<T>(JToken token)
        {
            var result = token.ToObject<ApiResult<T>>();
            if (result.Error != null)
                throw new ApiException(result.Error);
            return result.Data;
        }

        protected override string SerializeData(object requestinfo)
        {
            return FormDataSerialize.Serialize(requestinfo);
        }
    }
}
