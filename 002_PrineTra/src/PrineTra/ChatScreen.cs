/*
 * Runs one chat conversation on top of a shared chat client. StartChat stores the client, the
 * conversation and the message list view, and subscribes to their events. ChatConnected then
 * decrypts the stored messages and shows them, and EndChat unsubscribes and disconnects. Each
 * outgoing message gets a fresh token. The server's confirmation for that token can arrive before
 * or after Send adds the message, so both orders are matched through _confirmations. Incoming
 * socket events are moved onto the UI thread, and messages from users other than this
 * conversation's peer are ignored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PrineTra.APIs;
using Ralnevex.IO;

namespace PrineTra
{
    /// <summary>
    /// Base of the chat screen: owns the chat client and the message list of one conversation,
    /// shows what arrives on the socket, and sends text (through the client) and files (uploaded
    /// through AttachmentAPI, then sent as a message that points at them).
    /// </summary>
    public abstract class ChatScreen : BaseFragment
    {
        /// <summary>
        /// Raised once, when a conversation that had no messages gets its first one.
        /// </summary>
        public event EventHandler FirstMessageLoaded;

        /// <summary>
        /// The message the next one replies to; null when it replies to none.
        /// </summary>
        protected ChatMessageReply replingTo;

        private ChatClient _client;
        private ChatConversation _conversation;
        private ChatMessagesScreen _messages;
        /// <summary>
        /// True until Show adds the first message, so FirstMessageLoaded fires for a conversation
        /// that started empty, not for one that already had messages.
        /// </summary>
        private bool _emptyConversation;

        /// <summary>
        /// Confirmations that arrived before the sent message was added to the list.
        /// </summary>
        private readonly Dictionary<string, int> _confirmations = new Dictionary<string, int>();

        /// <summary>
        /// Must run before every other member, because they all dereference the stored client,
        /// conversation and list. The token is handed over now so the list has it before any
        /// message arrives.
        /// </summary>
        public Task StartChat(ChatClient client, ChatConversation conversation, ChatMessagesScreen messages)
        {
            _client = client;
            _conversation = conversation;
            _messages = messages;
            _emptyConversation = !conversation.Messages.Any();
            _messages.ConversationToken = conversation.DecryptedToken;

            _client.NewMessage += Client_NewMessage;
            _client.MessageConfirmed += Client_MessageConfirmed;
            _client.MessageDeleted += Client_MessageDeleted;
            _client.Error += Client_Error;
            _client.Disconnected += Client_Disconnected;
            _messages.OnReply += Messages_OnReply;
            _messages.OnDeleteMessage += Messages_OnDeleteMessage;
            _messages.onRequestOlder += Messages_OnRequestOlder;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Shows the conversation's messages once the client is connected.
        /// </summary>
        public async Task ChatConnected()
        {
            // Goes over a copy, because the conversation's list is cleared and refilled below.
            // Messages that cannot be decrypted are dropped from the list: of 5 stored messages
            // with 1 unreadable, 4 remain.
            var shown = new List<ChatMessage>();
            foreach (var message in _conversation.Messages.ToArray())
            {
                var open = await Open(message);
                if (open != null)
                    shown.Add(open);
            }

            _conversation.Messages.Clear();
            _conversation.Messages.AddRange(shown);
            // Set again because decrypting may have fetched or created the token through
            // ChatSecurity.ConversationToken.
            _messages.ConversationToken = _conversation.DecryptedToken;
            _messages.SetMessages(shown.ToArray());
        }

        public async Task EndChat()
        {
            // A second call, or a call without StartChat, returns here.
            if (_client == null)
                return;

            _client.NewMessage -= Client_NewMessage;
            _client.MessageConfirmed -= Client_MessageConfirmed;
            _client.MessageDeleted -= Client_MessageDeleted;
            _client.Error -= Client_Error;
            _client.Disconnected -= Client_Disconnected;
            _messages.OnReply -= Messages_OnReply;
            _messages.OnDeleteMessage -= Messages_OnDeleteMessage;
            _messages.onRequestOlder -= Messages_OnRequestOlder;

            // The field is cleared before the await, so another EndChat made during the disconnect
            // stops at the null check.
            var client = _client;
            _client = null;
            await client.Disconnect();
        }

        public async Task SendMessage(string message)
        {
            // Send's exception on failure is not caught here, so it reaches the caller. replingTo
            // is not cleared after sending.
            await Send(new ChatMessageContent { Message = message, Reply = replingTo });
        }

        /// <summary>
        /// Encrypts the file with the conversation's token, uploads it and sends the message that
        /// points at it. False when the upload or the message failed (the user was told why).
        /// </summary>
        public async Task<bool> SendAttachment(string path, string mime, bool video)
        {
            // The same uuid names the temporary encrypted file and is passed as both upload name
            // arguments.
            var uuid = Guid.NewGuid().ToString();
            var encrypted = FileManager.GetDocumentFilePath("temp/" + uuid);
            Directory.CreateDirectory(Path.GetDirectoryName(encrypted));

            ShowLoading();
            try
            {
                // The token may be created here, and stored for both users, if the conversation
                // had none. That must happen before encryption, since the attachment uses the same
                // key as the messages.
                var token = await ChatSecurity.Instance.ConversationToken(_conversation);
                _messages.ConversationToken = token;
                using (var input = new FileStream(path, FileMode.Open, System.IO.FileAccess.Read))
                using (var output = new FileStream(encrypted, FileMode.Create, System.IO.FileAccess.Write))
                {
                    CriptographyManager.Instance.EncryptAes(input, output, token);
                }

                var upload = await AttachmentAPI.Instance.SendAttachment(_conversation.User.IdChatUser, uuid, uuid, mime, encrypted, new Dictionary<string, string>());
                // A null result gets a generic error, so the user always sees a message.
                if (upload == null || !upload.Success)
                {
                    ProcessError(upload?.Error ?? new Exception("Não foi possível enviar o arquivo."));
                    return false;
                }

                // The temporary encrypted copy is deleted only after a successful upload.
                FileManager.DeleteFile(encrypted);
                var attachment = new ChatMessageAttachment { Id = upload.Data.Id.ToString(), Type = mime };
                // A failure to send throws "Mensagem não enviada."; the catch below turns that
                // into an alert and false.
                await Send(new ChatMessageContent { Attachment = attachment, Reply = replingTo });
                return true;
            }
            catch (Exception error)
            {
                ProcessError(error);
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns, so the spinner never stays
                // open.
                HideLoading();
            }
        }

        protected virtual void Error(string message)
        {
            Alert("Atenção", message);
        }

        /// <summary>
        /// Hook for subclasses; by default a lost connection shows nothing.
        /// </summary>
        protected virtual void Disconnected()
        {
        }

        protected virtual void ReplyTo(ChatMessageReply message)
        {
            replingTo = message;
        }

        private async Task Send(ChatMessageContent content)
        {
            // A new token for each message. The confirmation and a later delete are matched by
            // this token.
            content.Token = Guid.NewGuid().ToString();
            var token = await _client.SendMessageTo(_conversation.User, JsonConvert.SerializeObject(content), content.Token);
            // A null token from the client means the message was not sent, so nothing is added to
            // the list.
            if (token == null)
                throw new Exception("Mensagem não enviada.");

            var me = ChatAPI.Instance.CurrentSession.UserInfo;
            var message = new ChatMessage
            {
                From = me,
                IdUserFrom = me.IdChatUser,
                IdUserTo = _conversation.User.IdChatUser,
                Token = token,
                Decrypted = true,
                Content = content,
                MessageDate = DateTime.Now,
            };
            // The confirmation may already have come in while SendMessageTo was awaited.
            // Client_MessageConfirmed then parked its id here, for example token "t1" with id 812,
            // and it is applied now.
            if (_confirmations.TryGetValue(token, out var id))
            {
                _confirmations.Remove(token);
                message.IdMessage = id;
                message.ServerConfirmed = true;
            }

            _conversation.Messages.Add(message);
            _messages.ConversationToken = _conversation.DecryptedToken;
            Show(message);
        }

        /// <summary>
        /// The decrypted copy of a message kept by the server; null (and left out) when it cannot
        /// be opened.
        /// </summary>
        private async Task<ChatMessage> Open(ChatMessage message)
        {
            // Messages this side created already carry their content and are kept as they are.
            if (message.Decrypted && message.Content != null)
                return message;

            try
            {
                // Anything whose author is not the peer was written by the logged-in user.
                var sentByMe = message.IdUserFrom != _conversation.User.IdChatUser;
                var open = await ChatSecurity.Instance.DecryptMessage(message.Message, _conversation, sentByMe);
                // DecryptMessage builds a new object with the token taken from the content, so the
                // server's id, token and date are copied over it.
                open.IdMessage = message.IdMessage;
                open.Token = message.Token;
                open.MessageDate = message.MessageDate;
                open.ServerConfirmed = true;
                return open;
            }
            catch (Exception error)
            {
                // The message is only logged. The null result makes callers leave it out.
                Android.Util.Log.Debug("PrineTra", error.ToString());
                return null;
            }
        }

        private void Show(ChatMessage message)
        {
            _messages.AddMessages(message);
            if (_emptyConversation)
            {
                _emptyConversation = false;
                FirstMessageLoaded?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Client_NewMessage(object sender, ChatMessage message)
        {
            // The client is shared, so messages from other users, or with no sender, are not shown
            // in this conversation.
            if (message.From?.IdChatUser != _conversation.User.IdChatUser)
                return;

            // Moved onto the UI thread. The event is dropped when the fragment is detached and
            // Activity is null.
            Activity?.RunOnUiThread(() =>
            {
                _messages.ConversationToken = _conversation.DecryptedToken;
                Show(message);
            });
        }

        private void Client_MessageConfirmed(object sender, ChatMessageConfirmation confirmation)
        {
            Activity?.RunOnUiThread(() =>
            {
                // Only an unconfirmed message with the same token is matched, so a repeated
                // confirmation does nothing.
                var message = _conversation.Messages.FirstOrDefault(m => m.Token == confirmation.Token && !m.ServerConfirmed);
                if (message == null)
                {
                    // Send has not added the message yet; Send reads this entry when it does.
                    _confirmations[confirmation.Token] = confirmation.MessageId;
                    return;
                }

                message.IdMessage = confirmation.MessageId;
                message.ServerConfirmed = true;
                _messages.MessageConfirmed(message);
            });
        }

        private void Client_MessageDeleted(object sender, EventArgs e)
        {
            // The whole list is redrawn instead of looking up the deleted message.
            Activity?.RunOnUiThread(() => _messages.Refresh());
        }

        private void Client_Error(object sender, string message)
        {
            Activity?.RunOnUiThread(() => Error(message));
        }

        private void Client_Disconnected(object sender, EventArgs e)
        {
            Activity?.RunOnUiThread(Disconnected);
        }

        private void Messages_OnReply(object sender, ChatMessageReply reply)
        {
            ReplyTo(reply);
        }

        /// <summary>
        /// Retracts the message for both users: the other side through the socket, this side at
        /// once, the way the client marks a message the other user deleted.
        /// </summary>
        private async void Messages_OnDeleteMessage(object sender, ChatMessage message)
        {
            // The local copy changes only after the delete is sent; if that throws, the message
            // stays as it was.
            await _client.SendDeleteMessage(_conversation.User, message.Token);
            if (message.Content != null)
            {
                message.Content.Message = "Mensagem Excluida";
                message.Content.Deleted = true;
                message.Content.Attachment = null;
                message.Content.Reply = null;
            }
            _messages.Refresh();
        }

        /// <summary>
        /// Loads the messages kept by the server before the oldest one shown.
        /// </summary>
        private async void Messages_OnRequestOlder(object sender, EventArgs e)
        {
            // The first message shown is taken as the oldest, and its date is the cutoff for the
            // request.
            var oldest = _messages.Messages?.FirstOrDefault();
            if (oldest == null)
                return;

            // A failed request is ignored and nothing is shown to the user.
            var res = await ChatAPI.Instance.GetMessagesWithBefore(_conversation.User.IdChatUser, oldest.MessageDate, WhiteLabelConfiguration.AppName);
            if (!res.Success)
                return;

            var older = new List<ChatMessage>();
            // Skips messages already shown, compared by IdMessage, so a fetch that overlaps the
            // current list adds no duplicates.
            foreach (var exchange in res.Data.Where(m => _messages.Messages.All(s => s.IdMessage != m.IdMessage)))
            {
                var open = await Open(new ChatMessage
                {
                    IdMessage = exchange.IdMessage,
                    IdUserFrom = exchange.IdUserFrom,
                    IdUserTo = exchange.IdUserTo,
                    Message = exchange.Message,
                    MessageDate = exchange.MessageDate,
                    Token = exchange.Token,
                });
                if (open != null)
                    older.Add(open);
            }

            // Inserted at the start so the conversation's list stays oldest-first, like the view.
            _conversation.Messages.InsertRange(0, older);
            _messages.OldersLoaded(older.ToArray());
        }
    }
}
