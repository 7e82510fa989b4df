/*
 * Wraps the chat server's HTTP handlers in one shared RestService; each method posts or gets a
 * handler path and returns the base class's typed ServiceResult. Init supplies the
 * IDownloadManager that the private constructor passes to the base and creates the instance, so it
 * needs to run before Instance is first read. Requests are serialized by FormDataSerialize, and
 * every response is unwrapped from an ApiResult envelope by DefaultConverter, which throws
 * ApiException when the envelope carries an error. ChatLogin is the only call that stores state,
 * and it keeps the session with the user name and password until Reset.
 */
using Ralnevex.Network;
using Newtonsoft.Json.Linq;
using PrineTra;
using System;
using System.Threading.Tasks;

namespace PrineTra
{
    public class ChatAPI : RestService
    {
        private static readonly object _syncLock = new object();
        private static IDownloadManager _manager;
        private static volatile ChatAPI _instance;

        public static void Init(IDownloadManager manager)
        {
            _manager = manager;
            // Unlike the getter, this always replaces any existing instance, so calling Init again
            // yields a new client built with the new manager.
            _instance = new ChatAPI();
        }

        /// <summary>
        /// _manager is static and read at construction. If the getter builds the instance before
        /// Init has run, the base receives null.
        /// </summary>
        private ChatAPI() : base(_manager)
        {
            // Paired with SerializeData, which hands request objects to FormDataSerialize instead
            // of producing JSON.
            DefaultContentType = "application/x-www-form-urlencoded";
        }

        public static ChatAPI Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new ChatAPI();
                    }
                }

                return _instance;
            }
        }
        protected override string ApiPath => "api/";
        protected override string RestUrl => "https://app.chatserver.example/";

        public ChatSession CurrentSession { get; private set; }
        /// <summary>
        /// A constant; nothing here checks whether the session needs reloading.
        /// </summary>
        public bool NeedToReload => true;

        public void Reset()
        {
            CurrentSession = null;
        }

        public async Task<ServiceResult<ChatUser>> Auth(string user, string password, int profissaoId, string appName)
        {
            var response = await Post<ChatUser>("Auth.ashx", new { user, password, profissaoId, appName });
            return response;
        }

        public async Task<ServiceResult<ChatSession>> ChatLogin(string user, string password, int profissaoId, string appName, int empresaId)
        {
            // login = true is added to every chat login request alongside the caller's values.
            var response = await Post<ChatSession>("ChatLogin.ashx", new { user, password, profissaoId, appName, empresaId, login = true });

            if (response.Success)
            {
                // Only a successful response replaces CurrentSession, and the caller's user name
                // and password are copied onto the returned object. A failed login leaves any
                // previous session in place.
                CurrentSession = response.Data;
                CurrentSession.UserName = user;
                CurrentSession.Password = password;
            }

            return response;
        }

        public async Task<ServiceResult<bool>> NewConversation(int to, string fromtoken, string totoken, string appName)
        {
            var response = await Post<bool>("NewConversation.ashx", new { to, fromtoken, totoken, appName });
            return response;
        }

        public async Task<ServiceResult<string>> UserPublicKey(int id, string appName)
        {
            var response = await Post<string>("UserPublicKey.ashx", new { id, appName });
            return response;
        }

        public async Task<ServiceResult<string>> Beat()
        {
            var response = await Get<string>($"SessionHeartbeatHttpHandler.ashx");
            return response;
        }

        public async Task<ServiceResult<string>> MyKey(string appName)
        {
            var response = await Post<string>("MyKey.ashx", new { appName });
            return response;
        }

        public async Task<ServiceResult<string>> SaveKey(string privte, string publc, string appName)
        {
            var response = await Post<string>("SaveKey.ashx", new { privte, publc, appName });
            return response;
        }

        public async Task<ServiceResult<string>> UserOnlineVideoChamada(bool isPaciente, int userId)
        {
            // The values go in the query string: the bool interpolates as True or False, and
            // userId as its decimal text.
            var response = await Get<string>($"AtualizarPingUsuarioOnLine.ashx?isPaciente={isPaciente}&userId={userId}");
            return response;
        }

        public async Task<ServiceResult<string>> GetConversationToken(int toid, string appName)
        {
            var response = await Post<string>("GetConversationToken.ashx", new { toid, appName });
            return response;
        }

        public async Task<ServiceResult<ChatMessageExchange[]>> GetMessagesWith(int IdUserWith, string appName)
        {
            var response = await Post<ChatMessageExchange[]>("GetMessagesWith.ashx", new { IdUserWith, appName });
            return response;
        }

        public async Task<ServiceResult<ChatMessageExchange[]>> GetMessagesWithSince(int IdUserWith, DateTime? Since, string appName)
        {
            // The custom format drops fractions and the Kind, so a value at 14:05:09.7 is sent
            // with T14:05:09, using the current culture's time separator. A null Since is sent as
            // null.
            var response = await Post<ChatMessageExchange[]>("GetMessagesWithSince.ashx", new { IdUserWith, Since = Since?.ToString("yyyy-MM-dd'T'HH:mm:ss"), appName });
            return response;
        }

        public async Task<ServiceResult<string>> DeleteMessage(int id, string msg, string appName)
        {
            var response = await Post<string>("UpdateMessage.ashx", new { id, msg, appName });
            return response;
        }

        public async Task<ServiceResult<string>> GetMessageIdByToken(string msgToken, string appName)
        {
            var response = await Post<string>("GetMessageIdByToken.ashx", new { msgToken, appName });
            return response;
        }

        public async Task<ServiceResult<ChatMessageExchange[]>> GetMessagesWithId(int IdUserWith, int? lastId, string appName)
        {
            // A null lastId is sent as 0.
            var response = await Post<ChatMessageExchange[]>("GetMessagesWithId.ashx", new { IdUserWith, lastId = lastId ?? 0, appName });
            return response;
        }

        public async Task<ServiceResult<ChatMessageExchange[]>> GetMessagesWithBefore(int IdUserWith, DateTime before, string appName)
        {
            // before goes to the serializer as a DateTime, unlike GetMessagesWithSince, which
            // formats its date first.
            var response = await Post<ChatMessageExchange[]>("GetMessagesWithBefore.ashx", new { IdUserWith, before, appName });
            return response;
        }

        public async Task<ServiceResult<ChatUser[]>> TalkingWith(string appName)
        {
            var response = await Post<ChatUser[]>("TalkingWith.ashx", new { appName });
            return response;
        }

        public async Task<ServiceResult<string>> AttachmentUrl(string key, string appName)
        {
            var response = await Post<string>("AttachmentUrl.ashx", new { key, appName });
            return response;
        }

        public async Task<ServiceResult<int>> GetProfissionalDisponivel()
        {
            // Sends the language plus the profession type and id that AccountAPI.Login stores for
            // patients.
            var response = await Post<int>("AtendimentoImediato/GetProfissionalDisponivel.ashx", new { WhiteLabelConfiguration.Idioma, WhiteLabelConfiguration.ProfissaoTipo, WhiteLabelConfiguration.ProfissaoId });
            return response;
        }

        /// <summary>
        /// Every typed call is decoded here. The token becomes ApiResult&lt;T&gt;; a non-null Error
        /// is thrown as ApiException, otherwise Data is returned, which may be the default for T.
        /// </summary>
        protected override T DefaultConverter<T>(JToken token)
        {
            var apiResult = token.ToObject<ApiResult<T>>();

            if (apiResult.Error != null)
            {
                throw new ApiException(apiResult.Error);
            }

            return apiResult.Data;
        }

        protected override string SerializeData(object requestinfo)
        {
            return FormDataSerialize.Serialize(requestinfo);
        }
    }
}
