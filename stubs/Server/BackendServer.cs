// Stands in for the app's backend (SOAP .asmx services, REST .ashx handlers, the chat socket and
// the attachment store) on 127.0.0.1. Every host the app names is mapped onto this one server by
// path, matched without regard to case as the original backend did.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public sealed class BackendServer : IDisposable
    {
        private readonly HttpListener listener;
        private readonly CancellationTokenSource parar = new CancellationTokenSource();
        internal readonly Store Store;
        internal readonly ChatHub Chat;

        private readonly Dictionary<string, Rota> rest = new Dictionary<string, Rota>();
        private readonly Dictionary<string, Func<Pedido, string>> soap = new Dictionary<string, Func<Pedido, string>>();
        private readonly HashSet<string> soapPublico = new HashSet<string>();

        class Rota
        {
            public Func<Pedido, object> Get;
            public Func<Pedido, object> Post;
            public bool Publico;
            public bool Bruto;
            public bool Chat;
            public bool Html;
        }

        public string BaseUrl { get; }

        /// <summary>
        /// Billing answers unpaid/declined unless a test switches this on.
        /// </summary>
        public bool ApprovePayments { get; set; }

        private BackendServer(int port, string seedFile, string[] seeds)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            Store = new Store(BaseUrl, seedFile, seeds);
            Chat = new ChatHub(this);
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();

            new SoapPaciente(this).Registrar();
            new SoapPsicologo(this).Registrar();
            new SoapAtendimentoImediato(this).Registrar();
            new SoapGeral(this).Registrar();
            new RestGeral(this).Registrar();
            new RestPaciente(this).Registrar();
            new RestPsicologo(this).Registrar();
            new RestAtendimentoImediato(this).Registrar();
            new RestChat(this).Registrar();
            new RestAnexos(this).Registrar();
            new RestWebSite(this).Registrar();
        }

        /// <summary>
        /// The server on the seed file (else the shipped seed.json), with the seed files added to it
        /// (paths, or names of those shipped beside seed.json); port 0 takes a free one.
        /// </summary>
        public static BackendServer Start(int port = 0, string seedFile = null, params string[] seeds)
        {
            for (int tentativa = 0; ; tentativa++)
            {
                var p = port;
                if (p == 0)
                {
                    var l = new TcpListener(IPAddress.Loopback, 0);
                    l.Start();
                    p = ((IPEndPoint)l.LocalEndpoint).Port;
                    l.Stop();
                }
                try
                {
                    var s = new BackendServer(p, seedFile, seeds);
                    s.Ouvir();
                    return s;
                }
                catch (HttpListenerException) when (port == 0 && tentativa < 5)
                {
                }
            }
        }

        public void Dispose()
        {
            parar.Cancel();
            Chat.Fechar();
            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        // ---- registration (used by the handler families) ----

        internal void Get(string caminho, Func<Pedido, object> f, bool publico = false, bool bruto = false, bool chat = false)
        {
            RotaDe(caminho, publico, bruto, chat).Get = f;
        }

        internal void Post(string caminho, Func<Pedido, object> f, bool publico = false, bool bruto = false, bool chat = false)
        {
            RotaDe(caminho, publico, bruto, chat).Post = f;
        }

        /// <summary>
        /// A handler that answers both GET and POST.
        /// </summary>
        internal void Handler(string caminho, Func<Pedido, object> f, bool publico = false, bool bruto = false, bool chat = false)
        {
            var r = RotaDe(caminho, publico, bruto, chat);
            r.Get = f;
            r.Post = f;
        }

        /// <summary>
        /// A page of the web site: HTML, for a browser that keeps the site's session cookie.
        /// </summary>
        internal void Pagina(string caminho, Func<Pedido, string> f)
        {
            var r = RotaDe(caminho, true, false, true);
            r.Get = f;
            r.Post = f;
            r.Html = true;
        }

        Rota RotaDe(string caminho, bool publico, bool bruto, bool chat)
        {
            caminho = caminho.Trim('/').ToLowerInvariant();
            if (!rest.TryGetValue(caminho, out var r))
            {
                r = new Rota();
                rest[caminho] = r;
            }
            r.Publico = publico;
            r.Bruto = bruto;
            r.Chat = chat;
            return r;
        }

        internal void Soap(string modulo, string operacao, Func<Pedido, string> f, bool publico = false)
        {
            var chave = modulo.ToLowerInvariant() + "|" + operacao.ToLowerInvariant();
            soap[chave] = f;
            if (publico)
                soapPublico.Add(chave);
        }

        // ---- serving ----

        void Ouvir()
        {
            Task.Run(async () =>
            {
                while (!parar.IsCancellationRequested)
                {
                    HttpListenerContext ctx;
                    try
                    {
                        ctx = await listener.GetContextAsync();
                    }
                    catch (Exception) when (parar.IsCancellationRequested || !listener.IsListening)
                    {
                        break;
                    }
                    catch (HttpListenerException)
                    {
                        continue;
                    }
                    _ = Task.Run(() => Atender(ctx));
                }
            });
        }

        async Task Atender(HttpListenerContext ctx)
        {
            try
            {
                var caminho = ctx.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
                while (caminho.Contains("//"))
                    caminho = caminho.Replace("//", "/");
                if (caminho == "app/chat/chat.aspx")
                {
                    if (!ctx.Request.IsWebSocketRequest)
                    {
                        Responder(ctx, 400, "text/plain", "WebSocket esperado.");
                        return;
                    }
                    var ws = await ctx.AcceptWebSocketAsync(null);
                    await Chat.Atender(ws.WebSocket, parar.Token);
                    return;
                }

                var p = Pedido.Ler(ctx.Request);
                if (p.Caminho.EndsWith("/acoes.asmx"))
                {
                    AtenderSoap(ctx, p);
                }
                else if (rest.TryGetValue(p.Caminho, out var rota))
                {
                    AtenderRest(ctx, p, rota);
                }
                else if (p.Caminho == "api/downloadattachment.ashx")
                {
                    EnviarAnexo(ctx, p);
                }
                else if (p.Metodo == "GET" && Store.Arquivos.TryGetValue(p.Caminho, out var arq))
                {
                    ctx.Response.StatusCode = 200;
                    ctx.Response.ContentType = arq.Mime;
                    ctx.Response.ContentLength64 = arq.Conteudo.Length;
                    ctx.Response.OutputStream.Write(arq.Conteudo, 0, arq.Conteudo.Length);
                    ctx.Response.Close();
                }
                else
                {
                    Responder(ctx, 404, "text/plain", "Não encontrado: " + p.Caminho);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("[backend] " + e);
                try
                {
                    Responder(ctx, 500, "text/plain", "ERRO:" + e.Message);
                }
                catch (Exception)
                {
                }
            }
        }

        void AtenderSoap(HttpListenerContext ctx, Pedido p)
        {
            var partes = p.Caminho.Split('/');
            var modulo = partes.Length >= 2 ? partes[partes.Length - 2] : "";
            var operacao = p.Soap;
            if (operacao == null)
            {
                var acao = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
                operacao = acao.Substring(acao.LastIndexOf('/') + 1);
            }
            var chave = modulo + "|" + (operacao ?? "").ToLowerInvariant();
            if (!soap.TryGetValue(chave, out var f))
            {
                var falha = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                    + SecurityElement.Escape("Operação desconhecida: " + operacao) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
                Responder(ctx, 500, "text/xml; charset=utf-8", falha);
                return;
            }

            string resultado;
            lock (Store)
            {
                try
                {
                    p.Conta = ContaDaSessao(p);
                    if (p.Conta == null && !soapPublico.Contains(chave))
                        throw new Deslogar();
                    resultado = f(p) ?? "";
                }
                catch (Deslogar d)
                {
                    resultado = "erro:deslogar:" + d.Message;
                }
                catch (Erro e)
                {
                    resultado = "ERRO:" + e.Message;
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("[backend] " + operacao + ": " + e);
                    resultado = "ERRO:" + e.Message;
                }
            }
            Chat.Despachar();
            var xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body><"
                + operacao + "Response xmlns=\"http://tempuri.org/\"><" + operacao + "Result>" + SecurityElement.Escape(resultado) + "</" + operacao + "Result></"
                + operacao + "Response></soap:Body></soap:Envelope>";
            Responder(ctx, 200, "text/xml; charset=utf-8", xml);
        }

        void AtenderRest(HttpListenerContext ctx, Pedido p, Rota rota)
        {
            var f = p.Metodo == "POST" ? rota.Post : rota.Get;
            if (f == null)
            {
                Responder(ctx, 405, "text/plain", "Método não aceito.");
                return;
            }
            object dados = null;
            string erro = null;
            lock (Store)
            {
                try
                {
                    p.Conta = rota.Chat ? ContaDoChat(p) : ContaDaSessao(p);
                    if (p.Conta == null && !rota.Publico)
                        throw new Deslogar();
                    dados = f(p);
                }
                catch (Deslogar d)
                {
                    erro = "erro:deslogar:" + d.Message;
                }
                catch (Erro e)
                {
                    erro = "ERRO:" + e.Message;
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("[backend] " + p.Caminho + ": " + e);
                    erro = "ERRO:" + e.Message;
                }
            }
            Chat.Despachar();
            if (p.CookieNovo != null)
                ctx.Response.AppendHeader("Set-Cookie", "ChatSession=" + p.CookieNovo + "; path=/; HttpOnly");
            if (rota.Html)
            {
                Responder(ctx, erro == null ? 200 : 500, "text/html; charset=utf-8", erro ?? (string)dados);
                return;
            }
            if (rota.Bruto)
            {
                if (erro != null)
                    Responder(ctx, 500, "text/plain; charset=utf-8", erro);
                else
                    Responder(ctx, 200, "application/json; charset=utf-8", JsonConvert.SerializeObject(dados));
                return;
            }
            var corpo = new JObject
            {
                ["Data"] = dados == null ? JValue.CreateNull() : JToken.FromObject(dados),
                ["Error"] = erro,
            };
            Responder(ctx, 200, "application/json; charset=utf-8", corpo.ToString(Formatting.None));
        }

        Conta ContaDaSessao(Pedido p)
        {
            if (!string.IsNullOrEmpty(p.SessionId) && Store.Sessoes_App.TryGetValue(p.SessionId, out var c))
            {
                c.UltimoAcesso = Relogio.Agora;
                return c;
            }
            return null;
        }

        /// <summary>
        /// The chat server knows its users by the app's session, else by the cookie set at
        /// Auth/ChatLogin.
        /// </summary>
        Conta ContaDoChat(Pedido p)
        {
            var c = ContaDaSessao(p);
            if (c == null && !string.IsNullOrEmpty(p.CookieChat))
                Store.Sessoes_Chat.TryGetValue(p.CookieChat, out c);
            return c;
        }

        /// <summary>
        /// Serves a stored attachment, from the requested byte on when the app resumes (Range).
        /// </summary>
        void EnviarAnexo(HttpListenerContext ctx, Pedido p)
        {
            Anexo a;
            byte[] dados;
            lock (Store)
            {
                var chave = p.S("key") ?? "";
                a = Store.Anexos.FirstOrDefault(x => !x.Cancelado && (x.Uuid == chave || x.Id.ToString() == chave));
                dados = a?.Dados.ToArray();
            }
            if (a == null)
            {
                Responder(ctx, 404, "text/plain", "Anexo não encontrado.");
                return;
            }
            long inicio = 0;
            var range = ctx.Request.Headers["Range"];
            if (!string.IsNullOrEmpty(range) && range.StartsWith("bytes="))
            {
                var de = range.Substring(6).Split('-')[0];
                long.TryParse(de, out inicio);
                inicio = Math.Min(Math.Max(0, inicio), dados.Length);
            }
            ctx.Response.AppendHeader("Accept-Ranges", "bytes");
            ctx.Response.ContentType = string.IsNullOrEmpty(a.Tipo) ? "application/octet-stream" : a.Tipo;
            if (inicio > 0)
            {
                ctx.Response.StatusCode = 206;
                ctx.Response.AppendHeader("Content-Range", "bytes " + inicio + "-" + (dados.Length - 1) + "/" + dados.Length);
            }
            else
            {
                ctx.Response.StatusCode = 200;
            }
            ctx.Response.ContentLength64 = dados.Length - inicio;
            ctx.Response.OutputStream.Write(dados, (int)inicio, (int)(dados.Length - inicio));
            ctx.Response.Close();
        }

        static void Responder(HttpListenerContext ctx, int status, string tipo, string texto)
        {
            var bytes = Encoding.UTF8.GetBytes(texto);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = tipo;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
