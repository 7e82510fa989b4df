using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace PrineTra
{
    /// <summary>
    /// End-to-end encryption of the chat. Each user has an RSA key pair: the public key (RSA XML) is
    /// stored on the chat server as is, the private key AES-encrypted with the user's password
    /// (ChatAPI MyKey/SaveKey; made and saved at the user's first Init). Each conversation has a
    /// random token, kept on the server RSA-encrypted once for each of the two users
    /// (ChatConversation.ConversationKey for the reader; NewConversation stores both; the peer's
    /// public key comes from ChatUser.CryptoKey or UserPublicKey). Messages are AES-encrypted with
    /// the token (CriptographyManager, base64); their plaintext is the JSON of a
    /// ChatMessageContent.
    /// </summary>
    public class ChatSecurity
    {
        public static ChatSecurity Instance { get; } = new ChatSecurity();

        private ChatUser _user;
        private RSAParameters _privateKey;
        private RSAParameters _publicKey;
        private bool _ready;

        private ChatSecurity()
        {
        }

        /// <summary>
        /// Opens (or, the first time, creates and saves) the user's key pair and opens the keys of
        /// the conversations of the current chat session. Throws when the key cannot be read or
        /// saved (e.g. a wrong password).
        /// </summary>
        public async Task Init(ChatUser userInfo, string password)
        {
            _ready = false;
            var appName = WhiteLabelConfiguration.AppName;
            var myKey = await ChatAPI.Instance.MyKey(appName);
            if (!myKey.Success)
                throw myKey.Error;

            string privateXml;
            using (var rsa = RSA.Create(2048))
            {
                if (string.IsNullOrEmpty(myKey.Data))
                {
                    privateXml = rsa.ToXmlString(true);
                    var saved = await ChatAPI.Instance.SaveKey(CriptographyManager.Instance.EncryptAes(privateXml, password), rsa.ToXmlString(false), appName);
                    if (!saved.Success)
                        throw saved.Error;
                }
                else
                {
                    privateXml = CriptographyManager.Instance.DecryptAes(myKey.Data, password);
                    if (string.IsNullOrEmpty(privateXml))
                        throw new Exception("Não foi possível abrir a chave de segurança do chat.");
                    rsa.FromXmlString(privateXml);
                }
                _privateKey = rsa.ExportParameters(true);
                _publicKey = rsa.ExportParameters(false);
            }

            _user = userInfo;
            _ready = true;

            var conversations = ChatAPI.Instance.CurrentSession?.Conversations;
            if (conversations != null)
            {
                foreach (var conversation in conversations.Where(c => !string.IsNullOrEmpty(c.ConversationKey)))
                {
                    conversation.DecryptedToken = CriptographyManager.Instance.DecryptRSARaw(_privateKey, conversation.ConversationKey);
                }
            }
        }

        /// <summary>
        /// The conversation's token (the AES password of its messages and attachments). Read from
        /// ConversationKey or from the server; a conversation with none gets a new token, stored for
        /// both users. Throws when there is none and the other user has no key yet.
        /// </summary>
        public async Task<string> ConversationToken(ChatConversation conversation)
        {
            if (!string.IsNullOrEmpty(conversation.DecryptedToken))
                return conversation.DecryptedToken;
            if (!_ready)
                throw new InvalidOperationException("A segurança do chat não foi iniciada.");

            var appName = WhiteLabelConfiguration.AppName;
            var peer = conversation.User.IdChatUser;
            var key = conversation.ConversationKey;
            if (string.IsNullOrEmpty(key))
            {
                var stored = await ChatAPI.Instance.GetConversationToken(peer, appName);
                if (!stored.Success)
                    throw stored.Error;
                key = stored.Data;
            }

            string token;
            if (!string.IsNullOrEmpty(key))
            {
                token = CriptographyManager.Instance.DecryptRSARaw(_privateKey, key);
                if (string.IsNullOrEmpty(token))
                    throw new Exception("Não foi possível abrir a chave desta conversa.");
            }
            else
            {
                var peerKey = conversation.User.CryptoKey;
                if (string.IsNullOrEmpty(peerKey))
                {
                    var published = await ChatAPI.Instance.UserPublicKey(peer, appName);
                    if (!published.Success)
                        throw published.Error;
                    peerKey = published.Data;
                }
                if (string.IsNullOrEmpty(peerKey))
                    throw new Exception("O outro participante ainda não tem chave de segurança.");

                token = Guid.NewGuid().ToString("N");
                key = CriptographyManager.Instance.EncryptRSA(_publicKey, token);
                var peerToken = CriptographyManager.Instance.EncryptRSA(PublicKey(peerKey), token);
                var created = await ChatAPI.Instance.NewConversation(peer, key, peerToken, appName);
                if (!created.Success)
                    throw created.Error;
            }

            conversation.ConversationKey = key;
            conversation.DecryptedToken = token;
            return token;
        }

        /// <summary>
        /// Encrypts a message for the conversation; message is the JSON of a ChatMessageContent.
        /// </summary>
        public async Task<string> EncryptMessage(string message, ChatConversation conversation)
        {
            var token = await ConversationToken(conversation);
            return CriptographyManager.Instance.EncryptAes(message, token);
        }

        /// <summary>
        /// Decrypts a message of the conversation and fills its Content; sentByMe says which of the
        /// two users sent it. A plaintext that is not JSON is taken as the text of the message.
        /// Throws when the message cannot be decrypted.
        /// </summary>
        public async Task<ChatMessage> DecryptMessage(string message, ChatConversation conversation, bool sentByMe)
        {
            var token = await ConversationToken(conversation);
            var plain = CriptographyManager.Instance.DecryptAes(message, token);
            if (string.IsNullOrEmpty(plain))
                throw new Exception("Não foi possível abrir a mensagem.");

            ChatMessageContent content;
            try
            {
                content = JsonConvert.DeserializeObject<ChatMessageContent>(plain);
            }
            catch (JsonException)
            {
                content = null;
            }
            content = content ?? new ChatMessageContent { Message = plain };

            var me = _user?.IdChatUser ?? 0;
            return new ChatMessage
            {
                Message = message,
                Decrypted = true,
                Content = content,
                Token = content.Token,
                From = sentByMe ? _user : conversation.User,
                IdUserFrom = sentByMe ? me : conversation.User.IdChatUser,
                IdUserTo = sentByMe ? conversation.User.IdChatUser : me,
            };
        }

        private static RSAParameters PublicKey(string xml)
        {
            using (var rsa = RSA.Create())
            {
                rsa.FromXmlString(xml);
                return rsa.ExportParameters(false);
            }
        }
    }
}
