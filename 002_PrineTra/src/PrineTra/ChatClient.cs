/*
 * Keeps one WebSocket connection to the chat backend, sends plain-text commands (AUTH, PING, SEND,
 * DEL) and turns incoming commands (UNAUTHORIZED, SAID, DEL, CONF, PONG) into events. Connect
 * opens the socket, starts the receive loop without awaiting it, sends AUTH and then starts a
 * 30-second timer that sends PING through a Progress handler. Conversations come from the session,
 * keyed by user id, and message bodies are encrypted and decrypted through ChatSecurity. The
 * selfClosed flag is shared between Disconnect and the receive loop, so the loop can tell a local
 * close from a server close or a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.Util;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;

namespace PrineTra
{
    public class ChatClient
    {
        /// <summary>
        /// Reported through OnStateChanged: Connection while ConnectAsync runs, Connected is never
        /// assigned in this class, and Disconnected after any close or failed connect.
        /// </summary>
        public enum ChatClientState
        {
            Disconnected = 0,
            Connection = 1,
            Connected = 2,
        }
        /// <summary>
        /// Set by Disconnect before it closes the socket, and read by the receive loop, which then
        /// neither calls Disconnect a second time nor tries to reconnect. The loop sets it back to
        /// false once the Close frame is handled.
        /// </summary>
        private bool selfClosed = false;

        private ChatSession session;
        private ClientWebSocket connection;
        /// <summary>
        /// Connect assigns CancellationToken.None, so none of the socket calls made with it can be
        /// cancelled.
        /// </summary>
        private CancellationToken cancelToken;

        /// <summary>
        /// Keyed by ChatUser.IdChatUser. Sends and incoming SAID and DEL frames are dropped for any
        /// user id that is not a key here.
        /// </summary>
        private Dictionary<int, ChatConversation> conversations;

        public IEnumerable<ChatConversation> Conversations { get { return this.conversations.Values; } }
        
        public event EventHandler Disconnected;
        public event EventHandler<ChatClientState> OnStateChanged;
        public event EventHandler<string> Error;
        public event EventHandler<ChatMessage> NewMessage;
        public event EventHandler<ChatMessageConfirmation> MessageConfirmed;
        public event EventHandler MessageDeleted;
        public event EventHandler Pong;

        /// <summary>
        /// The callback treats a null pingprogress as the signal to disconnect instead of pinging.
        /// </summary>
        private Timer ping;
        private IProgress<string> pingprogress;

        private ChatSecurity _security;
        private ChatClientState _state;
        /// <summary>
        /// The setter raises OnStateChanged only on a real change, so setting Disconnected several
        /// times in a row fires once.
        /// </summary>
        public ChatClientState ClientState { get
        {
            return _state;
        } private set
                {
                    if(_state != value)
                    {
                        _state = value;
                        OnStateChanged?.Invoke(this, value);
                    }
                } 
        }

        /// <summary>
        /// Builds the one-entry property dictionary that is passed with Crashes.TrackError to tag
        /// where an exception was caught.
        /// </summary>
        public Dictionary<string, string> LogError(string key, string value)
        {
            return new Dictionary<string, string>()
            {

                        { key, value },
            };
        }
        /// <summary>
        /// Does not open a connection. ToDictionary throws if two session conversations share the
        /// same IdChatUser.
        /// </summary>
        public ChatClient(ChatSession session)
        {
            this.session = session;

            this.conversations = session.Conversations.ToDictionary(p => p.User.IdChatUser);
        }

        /// <summary>
        /// Expects Connect to have run at least once, because connection is read without a null
        /// check. Does nothing unless the socket is Open or has received a Close frame.
        /// </summary>
        public async Task Disconnect()
        {
                Android.Util.Log.Debug("PrineTra", $"WebSocket - Disconnect - State Entrou: {connection.State}");
            if (connection.State == WebSocketState.Open || connection.State == WebSocketState.CloseReceived)
            {
                // Set before CloseAsync so that when the receive loop sees the Close reply it
                // skips its own Disconnect call and its catch block does not start reconnecting.
                selfClosed = true;
                if (ping != null)
                {
                    // The timer is stopped before disposal and pingprogress is cleared, so no
                    // further PING can be queued once the close has begun.
                    ping.Change(System.Threading.Timeout.Infinite, Timeout.Infinite);
                    this.ping.Dispose();
                    this.ping = null;
                }
                this.pingprogress = null;
                await connection.CloseAsync(WebSocketCloseStatus.NormalClosure, "desconectando...", cancelToken);
                await Task.Delay(2000);
                int tentativas = 0;
                // Polls every 2 seconds until the socket reports Closed, with no cap on the count;
                // tentativas only feeds the log line.
                while(this.connection.State != WebSocketState.Closed)
                {
                    Android.Util.Log.Debug("PrineTra", $"WebSocket - Tentando Reconectar {tentativas++}");
                    await Task.Delay(2000);
                }
                // Only reached from the Open or CloseReceived branch; in any other socket state
                // the client state is left as it was.
                this.ClientState = ChatClientState.Disconnected;
               
            }
            Android.Util.Log.Debug("PrineTra", $"WebSocket - Disconnect - State Saiu: {connection.State}");
        }

        /// <summary>
        /// Returns false when ChatSecurity has no instance, ConnectAsync throws, the socket is not
        /// Open afterwards, or sending AUTH or creating the ping throws. Each call builds a new
        /// ClientWebSocket and replaces the field.
        /// </summary>
        public async Task<bool> Connect()
        {
            _security = ChatSecurity.Instance;
            if (_security == null)
            {
                return false;
            }

            this.connection = new ClientWebSocket();
            this.cancelToken = CancellationToken.None;
            var uri = new Uri(Ralnevex.Network.BackendUrl.Apply("wss://chat.example/App/Chat/Chat.aspx"));
            try
            {
                // Listeners see Connection before the handshake starts, and Disconnected if it
                // fails.
                this.ClientState = ChatClientState.Connection;
                await this.connection.ConnectAsync(uri, this.cancelToken);
            }
            catch(Exception E)
            {
                Crashes.TrackError(E, LogError("Where", "Connect Async"));

                this.ClientState = ChatClientState.Disconnected;
                return false;
            }

            if (this.connection.State != WebSocketState.Open)
            {
                this.ClientState = ChatClientState.Disconnected;
                return false;
            }
                Android.Util.Log.Debug("PrineTra", $"WebSocket - Conectado");
            try
            {
                // Deliberately not awaited: the loop keeps reading in the background while Connect
                // goes on. It starts before AUTH, so the server's answer to AUTH is already being
                // read.
                this.StartListening();
                Android.Util.Log.Debug("PrineTra", $"WebSocket - Começou a escutar");

                await this.SendRaw("AUTH " + this.session.UserName + " " + this.session.Password);
                // The handler is an async lambda, so it catches its own exceptions; none of them
                // reach the timer.
                this.pingprogress = new Progress<string>(async z =>
                {
                    try
                    {
                        await this.SendRaw("PING");
                    } 
                    catch (Exception E)
                    {
                        Crashes.TrackError(E, LogError("Where", "Start Listening - Auth"));
                    }
                });
                // First tick after 30000 ms, then every 30000 ms; the callback runs on a
                // thread-pool thread.
                this.ping = new Timer(new TimerCallback(pingcallback), null, 30000, 30000);
            } 
            catch (Exception E)
            {
                Crashes.TrackError(E, LogError("Where", "Ping"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The string reported is not read by the handler. When pingprogress has been cleared,
        /// Disconnect is started but not awaited.
        /// </summary>
        private void pingcallback(object state)
        {
            Android.Util.Log.Debug("PrineTra", $"WebSocket - CallBack");

            if (this.pingprogress != null)
            {
                this.pingprogress.Report("");
            }
            else
            {
                Disconnect();
            }
        }

        /// <summary>
        /// Sends the whole string as one text frame with endOfMessage set. When the socket is not
        /// Open it throws WebSocketException, which SendMessageTo and SendDeleteMessage catch and
        /// answer with Reset.
        /// </summary>
        private async Task SendRaw(string data)
        {
            var dataToSend = new ArraySegment<byte>(Encoding.UTF8.GetBytes(data));
            if (this.connection.State == WebSocketState.Open)
            {
                Log.Debug("PrineTra", $"WebSocket - Enviou Raw");
                await this.connection.SendAsync(dataToSend, WebSocketMessageType.Text, true, this.cancelToken);

            }
            else
            {
                Log.Debug("PrineTra", $"WebSocket - Tentou enviar sem conexão");
                throw new WebSocketException(WebSocketError.NotAWebSocket);
            }
        }

        /// <summary>
        /// Returns the token sent, or null when the user has no conversation, encryption fails
        /// (Error is raised) or the send fails (Reset runs). Example: with no token given, a new
        /// GUID g is used and the frame is "SEND g 42 ciphertext" for user 42; a later CONF
        /// carrying g reports the server id.
        /// </summary>
        public async Task<string> SendMessageTo(ChatUser user, string message, string confirmationtoken = null)
        {
            string encMsg = null;
            if (this.conversations.ContainsKey(user.IdChatUser))
            {
                try
                {
                    var conv = this.conversations[user.IdChatUser];
                    encMsg = await this._security.EncryptMessage(message, conv);
                }
                catch (Exception E)
                {
                    Crashes.TrackError(E, LogError("Where", "Send Message To"));
                    this.Error?.Invoke(this, "Problema com chave de segurança dessa conversa.");
                    return null;
                }
                if (confirmationtoken == null)
                {
                    confirmationtoken = Guid.NewGuid().ToString();
                }

                try
                {
                    await this.SendRaw($"SEND {confirmationtoken} {user.IdChatUser} {encMsg}");
                    return confirmationtoken;
                }
                catch
                {
                    await this.Reset();
                }
            }
            return null;
        }

        /// <summary>
        /// Sends "DEL userId token" only for a known conversation; the local copy is not changed
        /// here.
        /// </summary>
        public async Task SendDeleteMessage(ChatUser user, string messageToken)
        {
            
            if (this.conversations.ContainsKey(user.IdChatUser))
            {
                
                try
                {
                    await this.SendRaw($"DEL {user.IdChatUser} {messageToken}");
                    Android.Util.Log.Debug("PrineTra", $"WebSocket - Deletou Msg");
                }
                catch
                {
                    await this.Reset();
                }
            }
        }

        /// <summary>
        /// Only closes the connection; it does not reconnect.
        /// </summary>
        private async Task Reset()
        {
            await this.Disconnect();

        }

        /// <summary>
        /// Runs while the socket is Open. Connect starts it and does not await it, so exceptions
        /// are handled inside the loop.
        /// </summary>
        private async Task StartListening()
        {
            // The receive buffer is reused for every frame. The first result.Count bytes of each
            // receive are collected until the end of the message, and then decoded.
            var receivedDataBuffer = new ArraySegment<byte>(new Byte[4096 - 13]);
            // Collects the fragments of one message until EndOfMessage; it is cleared after each
            // decode.
            var messageBytes = new List<byte>();

            while (this.connection.State == WebSocketState.Open)
            {
                try
                {
                    var result = await this.connection.ReceiveAsync(receivedDataBuffer, this.cancelToken);

                    // A Close frame from the server makes this loop call Disconnect to answer it.
                    // continue then re-checks the socket state, which is no longer Open, so the
                    // loop ends.
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        if (!selfClosed)
                        {
                            await this.Disconnect();
                        }
                        Disconnected?.Invoke(this, EventArgs.Empty);
                        selfClosed = false;
                        this.ClientState = ChatClientState.Disconnected;
                        continue;
                    }

                    // Take reads from the start of the array, which matches the segment because
                    // its offset is 0.
                    messageBytes.AddRange(receivedDataBuffer.Array.Take(result.Count));
                    if (!result.EndOfMessage)
                    {
                        continue;
                    }
                    var rawMessage = Encoding.UTF8.GetString(messageBytes.ToArray()).Trim();
                    messageBytes.Clear();
                    // Splits on the first space only. Example: "SAID 42 1001 abc" gives command
                    // "SAID" and param "42 1001 abc". With no space the whole text is the command
                    // and param is null.
                    var firstSpace = rawMessage.IndexOf(' ');
                    if (firstSpace > 0)
                    {
                        await this.ProcessMessage(rawMessage.Substring(0, firstSpace), rawMessage.Substring(firstSpace).Trim());
                    }
                    else
                    {
                        await this.ProcessMessage(rawMessage, null);
                    }
                }
                catch(Exception e)
                {
                    // Retries Connect every 2 seconds until it returns true or Disconnect sets
                    // selfClosed. A successful Connect starts a new receive loop, so this one
                    // breaks.
                    Crashes.TrackError(e, LogError("Where", "Where Start Listening"));
                    bool reset = true;
                    int tentativas = 0;
                    while (reset && !selfClosed)
                    {
                        await Task.Delay(2000);
                        Android.Util.Log.Debug("PrineTra", $"WebSocket - Tentando Reconectar {tentativas++}");
                        reset = !await Connect();
                    }
                    break;
                }
            }

        }



        private async Task ProcessMessage(string command, string param)
        {
            // Runs of whitespace are collapsed before splitting, so the field counts below are
            // reliable. A null param gives a single empty field.
            string[] pars = Regex.Replace(param??"", @"\s+", " ").Split(' ');
            Android.Util.Log.Debug("PrineTra", $"WebSocket - Processando Msg");
            switch (command)
            {
                case "UNAUTHORIZED":
                    this.Error?.Invoke(this, "Login inválido.");
                    break;
                case "SAID":
                    // SAID needs exactly three fields: sender id, message id and ciphertext.
                    // Example: "42 1001 abc" decrypts abc with conversation 42 and sets IdMessage
                    // to 1001. A non-numeric message id leaves IdMessage as the decryption
                    // returned it.
                    int sender = 0;
                    if (pars.Length == 3
                        && int.TryParse(pars[0], out sender)
                        && this.conversations.ContainsKey(sender))
                    {
                        try
                        {
                            var conv = this.conversations[sender];
                            var message = await this._security.DecryptMessage(pars[2], conv, false);
                            
                            // The timestamp is the device clock, not a time from the server: the
                            // phone's own time, as the history's dates are read.
                            message.MessageDate = DateTime.Now;
                            message.From = conv.User;
                            message.ServerConfirmed = true;
                            int idmsg;
                            if (int.TryParse(pars[1], out idmsg))
                            {
                                message.IdMessage = idmsg;
                            }

                            // Added to the conversation before NewMessage fires, so handlers
                            // already find it in conv.Messages.
                            conv.Messages.Add(message);

                            this.NewMessage?.Invoke(this, message);
                        }
                        catch (Exception E)
                        {
                            Crashes.TrackError(E, LogError("Where", "Send Message To"));
                            this.Error?.Invoke(this, "Problema com chave de segurança dessa conversa.");
                        }
                    }
                    break;

                case "DEL":
                    // DEL needs exactly two fields: sender id and message token.
                    if (pars.Length == 2
                        && int.TryParse(pars[0], out sender)
                        && this.conversations.ContainsKey(sender))
                    {
                        var wToken = pars[1];
                        var wMsgToKill = this.conversations[sender].Messages.FirstOrDefault(p => p.Token == wToken);
                        // Only a message sent by that same sender is changed. The message stays in
                        // the list, with its content replaced by a deleted marker.
                        if (wMsgToKill != null && wMsgToKill.IdUserFrom == sender)
                        {
                            if (wMsgToKill.Content != null)
                            {
                                wMsgToKill.Content.Message = "Mensagem Excluida";
                                wMsgToKill.Content.Deleted = true;
                                wMsgToKill.Content.Attachment = null;
                                wMsgToKill.Content.Reply = null;
                               
                                this.MessageDeleted?.Invoke(this, EventArgs.Empty);
                                
                            }
                                
                        }


                    }
                    break;
                case "CONF":
                    //CONF <TOKEN> 1 <ID>
                    if(pars.Length == 3 && pars[1] == "1")
                    {
                        int idmsg = 0;
                        if(int.TryParse(pars[2], out idmsg))
                        {
                            var cf = new ChatMessageConfirmation
                            {
                                Token = pars[0],
                                MessageId = idmsg,
                            };
                            this.MessageConfirmed?.Invoke(this, cf);
                        }
                    }
                    break;
                // Commands not listed here, including unknown ones, cause no action.
                case "PONG":
                    this.Pong?.Invoke(this, EventArgs.Empty);
                    break;
                

            }


        }
    }
}
