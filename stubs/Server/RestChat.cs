// Stands in for the backend's chat server REST handlers (api/*.ashx, form-encoded): sign-in to the
// chat, the users' keys and conversation keys (stored and handed back as the clients send them),
// message history, heartbeat and attachment links.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class RestChat : Familia
    {
        public RestChat(BackendServer srv) : base(srv)
        {
        }

        void Rota(string nome, Func<Pedido, object> f, bool publico = false)
        {
            Srv.Handler("api/" + nome, f, publico: publico, chat: true);
        }

        public override void Registrar()
        {
            Rota("Auth.ashx", p => Visoes.ChatUser(Entrar(p), p.Conta.ChavePrivada), publico: true);
            Rota("ChatLogin.ashx", p => Visoes.ChatSession(Store, Entrar(p)), publico: true);
            Rota("SessionHeartbeatHttpHandler.ashx", p =>
            {
                p.Conta.UltimoPing = Relogio.Agora;
                return Ok;
            });
            Rota("AtualizarPingUsuarioOnLine.ashx", p =>
            {
                p.Conta.UltimoPing = Relogio.Agora;
                return Ok;
            });
            Rota("MyKey.ashx", p => p.Conta.ChavePrivada);
            Rota("SaveKey.ashx", p =>
            {
                var c = p.Conta;
                var publica = p.S("publc");
                if (string.IsNullOrEmpty(publica))
                    throw new Erro("Chave inválida.");
                if (c.ChavePublica != null && c.ChavePublica != publica)
                {
                    // Conversation keys sealed with the old key can no longer be opened by this user.
                    foreach (var conv in Store.Conversas.Where(x => x.UsuarioA == c.IdChatUser || x.UsuarioB == c.IdChatUser))
                    {
                        if (conv.UsuarioA == c.IdChatUser)
                            conv.TokenA = null;
                        else
                            conv.TokenB = null;
                    }
                }
                c.ChavePrivada = p.S("privte");
                c.ChavePublica = publica;
                return Ok;
            });
            Rota("UserPublicKey.ashx", p => (Store.ContaPorChat(p.I("id")) ?? throw new Erro("Usuário não encontrado.")).ChavePublica);
            Rota("NewConversation.ashx", p =>
            {
                var eu = p.Conta.IdChatUser;
                var outro = Store.ContaPorChat(p.I("to")) ?? throw new Erro("Usuário não encontrado.");
                var conv = Store.Conversa(eu, outro.IdChatUser);
                if (conv == null)
                {
                    conv = new Conversa { UsuarioA = eu, UsuarioB = outro.IdChatUser };
                    Store.Conversas.Add(conv);
                }
                if (conv.UsuarioA == eu)
                {
                    conv.TokenA = p.S("fromtoken");
                    conv.TokenB = p.S("totoken");
                }
                else
                {
                    conv.TokenB = p.S("fromtoken");
                    conv.TokenA = p.S("totoken");
                }
                return true;
            });
            Rota("GetConversationToken.ashx", p =>
            {
                var eu = p.Conta.IdChatUser;
                var conv = Store.Conversa(eu, p.I("toid"));
                if (conv == null)
                    return null;
                return conv.UsuarioA == eu ? conv.TokenA : conv.TokenB;
            });
            Rota("TalkingWith.ashx", p => new JArray(Store.Interlocutores(p.Conta).Select(c => Visoes.ChatUser(c, c.ChavePublica))));
            Rota("GetMessagesWith.ashx", p => Historico(p, m => true));
            Rota("GetMessagesWithId.ashx", p =>
            {
                var ultimo = p.I("lastId");
                return Historico(p, m => m.IdMessage > ultimo);
            });
            Rota("GetMessagesWithSince.ashx", p =>
            {
                var desde = DataDoCliente(p.S("Since"));
                return Historico(p, m => desde == null || m.MessageDate > desde);
            });
            Rota("GetMessagesWithBefore.ashx", p =>
            {
                var antes = DataDoCliente(p.S("before")) ?? Relogio.Agora;
                var lista = Historico(p, m => m.MessageDate < antes);
                while (lista.Count > 50)
                    lista.RemoveAt(0);
                return lista;
            });
            Rota("UpdateMessage.ashx", p =>
            {
                var m = Store.Mensagens.FirstOrDefault(x => x.IdMessage == p.I("id") && x.IdUserFrom == p.Conta.IdChatUser) ?? throw new Erro("Mensagem não encontrada.");
                m.Message = p.S("msg");
                m.Atualizada = true;
                return Ok;
            });
            Rota("GetMessageIdByToken.ashx", p =>
            {
                var eu = p.Conta.IdChatUser;
                var m = Store.Mensagens.FirstOrDefault(x => x.Token == p.S("msgToken") && (x.IdUserFrom == eu || x.IdUserTo == eu)) ?? throw new Erro("Mensagem não encontrada.");
                return m.IdMessage.ToString();
            });
            Rota("AttachmentUrl.ashx", p =>
            {
                var eu = p.Conta.IdChatUser;
                var chave = p.S("key") ?? "";
                var a = Store.Anexos.FirstOrDefault(x => !x.Cancelado && (x.Uuid == chave || x.Id.ToString() == chave)) ?? throw new Erro("Anexo não encontrado.");
                if (a.De != eu && a.Para != eu)
                    throw new Erro("Anexo não encontrado.");
                return Store.BaseUrl + "api/DownloadAttachment.ashx?key=" + Uri.EscapeDataString(a.Uuid);
            });
        }

        /// <summary>
        /// Signs in to the chat server with the account's e-mail (or CPF) and password; the chat
        /// session is then kept by a cookie.
        /// </summary>
        Conta Entrar(Pedido p)
        {
            var c = Store.ContaPorLogin(p.S("user"));
            if (c == null || c.Senha != p.S("password"))
                throw new Erro("Login inválido.");
            var cookie = Guid.NewGuid().ToString("N");
            Store.Sessoes_Chat[cookie] = c;
            p.CookieNovo = cookie;
            p.Conta = c;
            c.UltimoAcesso = Relogio.Agora;
            return c;
        }

        /// <summary>
        /// Messages with one partner (IdUserWith), oldest first; those sent to the caller count as
        /// read.
        /// </summary>
        JArray Historico(Pedido p, Func<MensagemChat, bool> filtro)
        {
            var eu = p.Conta.IdChatUser;
            var com = p.I("IdUserWith");
            var lista = Store.MensagensEntre(eu, com).Where(m => !m.Excluida || m.Atualizada).Where(filtro).ToList();
            foreach (var m in lista.Where(m => m.IdUserTo == eu))
                m.Lida = true;
            return new JArray(lista.Select(m => Visoes.Mensagem(Store, m)));
        }

        /// <summary>
        /// The app sends these times as its own wall clock without a zone: the machine's.
        /// </summary>
        static DateTime? DataDoCliente(string texto)
        {
            var d = Relogio.Ler(texto);
            if (d == null)
                return null;
            return DateTime.SpecifyKind(d.Value, DateTimeKind.Local).ToUniversalTime();
        }
    }
}
