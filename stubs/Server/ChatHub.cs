// Stands in for the backend's chat socket (App/Chat/Chat.aspx): text frames "COMMAND params";
// AUTH opens the user, SEND relays a ciphertext to the recipient's connections (SAID) and confirms
// it to the sender (CONF), DEL retracts a message, PING answers PONG. Messages are kept for the
// chat history handlers; their text is opaque here (end-to-end encrypted by the clients).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Server
{
    class ChatHub
    {
        class Ligacao
        {
            public WebSocket Ws;
            public Conta Conta;
            public readonly SemaphoreSlim Envio = new SemaphoreSlim(1, 1);
        }

        private readonly BackendServer srv;
        private readonly List<Ligacao> ligacoes = new List<Ligacao>();
        private readonly List<(Ligacao, string)> saida = new List<(Ligacao, string)>();

        public ChatHub(BackendServer srv)
        {
            this.srv = srv;
        }

        public async Task Atender(WebSocket ws, CancellationToken parar)
        {
            var l = new Ligacao { Ws = ws };
            lock (srv.Store)
                ligacoes.Add(l);
            var buffer = new byte[8192];
            try
            {
                while (ws.State == WebSocketState.Open && !parar.IsCancellationRequested)
                {
                    using (var ms = new MemoryStream())
                    {
                        WebSocketReceiveResult r;
                        do
                        {
                            r = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), parar);
                            ms.Write(buffer, 0, r.Count);
                        }
                        while (!r.EndOfMessage && r.MessageType != WebSocketMessageType.Close);
                        if (r.MessageType == WebSocketMessageType.Close)
                        {
                            await ws.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                            break;
                        }
                        var texto = Encoding.UTF8.GetString(ms.ToArray()).Trim();
                        lock (srv.Store)
                            Processar(l, texto);
                        Despachar();
                    }
                }
            }
            catch (Exception) when (parar.IsCancellationRequested || ws.State != WebSocketState.Open)
            {
            }
            catch (WebSocketException)
            {
            }
            finally
            {
                lock (srv.Store)
                    ligacoes.Remove(l);
                ws.Dispose();
            }
        }

        void Enviar(Ligacao l, string texto)
        {
            saida.Add((l, texto));
        }

        void Processar(Ligacao l, string texto)
        {
            var store = srv.Store;
            var i = texto.IndexOf(' ');
            var comando = (i < 0 ? texto : texto.Substring(0, i)).ToUpperInvariant();
            var resto = i < 0 ? "" : texto.Substring(i + 1).Trim();
            switch (comando)
            {
                case "AUTH":
                {
                    var j = resto.IndexOf(' ');
                    var usuario = j < 0 ? resto : resto.Substring(0, j);
                    var senha = j < 0 ? "" : resto.Substring(j + 1);
                    var c = store.ContaPorLogin(usuario);
                    if (c == null || c.Senha != senha)
                    {
                        l.Conta = null;
                        Enviar(l, "UNAUTHORIZED");
                    }
                    else
                    {
                        l.Conta = c;
                    }
                    break;
                }
                case "PING":
                    Enviar(l, "PONG");
                    break;
                case "SEND":
                {
                    if (l.Conta == null)
                    {
                        Enviar(l, "UNAUTHORIZED");
                        break;
                    }
                    var partes = resto.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    if (partes.Length < 3 || !int.TryParse(partes[1], out var para) || store.ContaPorChat(para) == null)
                        break;
                    var token = partes[0];
                    var de = l.Conta.IdChatUser;
                    var m = store.Mensagens.FirstOrDefault(x => x.IdUserFrom == de && x.Token == token);
                    if (m == null)
                    {
                        m = new MensagemChat
                        {
                            IdMessage = store.NovoId(),
                            IdUserFrom = de,
                            IdUserTo = para,
                            Message = partes[2],
                            Token = token,
                            MessageDate = Relogio.Agora,
                        };
                        store.Mensagens.Add(m);
                        foreach (var d in ligacoes.Where(x => x.Conta != null && x.Conta.IdChatUser == para))
                            Enviar(d, "SAID " + de + " " + m.IdMessage + " " + m.Message);
                    }
                    Enviar(l, "CONF " + token + " 1 " + m.IdMessage);
                    break;
                }
                case "DEL":
                {
                    if (l.Conta == null)
                    {
                        Enviar(l, "UNAUTHORIZED");
                        break;
                    }
                    var partes = resto.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    if (partes.Length < 2 || !int.TryParse(partes[0], out var para))
                        break;
                    var de = l.Conta.IdChatUser;
                    var m = store.Mensagens.FirstOrDefault(x => x.IdUserFrom == de && x.IdUserTo == para && x.Token == partes[1]);
                    if (m == null)
                        break;
                    m.Excluida = true;
                    foreach (var d in ligacoes.Where(x => x.Conta != null && x.Conta.IdChatUser == para))
                        Enviar(d, "DEL " + de + " " + m.Token);
                    break;
                }
            }
        }

        /// <summary>
        /// Sends what the last commands produced, outside the store's lock, one frame at a time per
        /// connection.
        /// </summary>
        public void Despachar()
        {
            List<(Ligacao, string)> lote;
            lock (srv.Store)
            {
                if (saida.Count == 0)
                    return;
                lote = saida.ToList();
                saida.Clear();
            }
            foreach (var grupo in lote.GroupBy(x => x.Item1))
            {
                var textos = grupo.Select(x => x.Item2).ToList();
                _ = Task.Run(async () =>
                {
                    foreach (var t in textos)
                        await EnviarAgora(grupo.Key, t);
                });
            }
        }

        async Task EnviarAgora(Ligacao l, string texto)
        {
            await l.Envio.WaitAsync();
            try
            {
                if (l.Ws.State == WebSocketState.Open)
                    await l.Ws.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(texto)), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception)
            {
            }
            finally
            {
                l.Envio.Release();
            }
        }

        public void Fechar()
        {
            List<Ligacao> todas;
            lock (srv.Store)
                todas = ligacoes.ToList();
            foreach (var l in todas)
            {
                try
                {
                    l.Ws.Abort();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
