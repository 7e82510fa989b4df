// Stands in for the backend's web-site handlers (handlers/*.ashx), the notices list
// (Modules/Avisos/Listar.ashx), the help centre (Modules/Suporte/*.ashx) and the emotional-health
// questionnaire page (AvaliacaoReport/cadastroDaas.aspx).
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class RestWebSite : Familia
    {
        public RestWebSite(BackendServer srv) : base(srv)
        {
        }

        public override void Registrar()
        {
            Srv.Get("handlers/AtualizarPingUsuarioOnLine.ashx", p =>
            {
                p.Conta.UltimoPing = Relogio.Agora;
                return new JObject { ["Msg"] = Ok, ["Url"] = null };
            }, chat: true);
            Srv.Get("handlers/LimparFilaVideoChamada.ashx", p =>
            {
                if (p.Conta is Profissional pro)
                    Store.ForaDaFila.Add(pro.Id);
                return new JObject { ["Msg"] = Ok, ["Url"] = null };
            }, chat: true);
            Srv.Get("modules/avisos/Listar.ashx", p => new JArray(Store.Avisos.Select(x => x.DeepClone())), publico: true);

            // The app's SupportApi (help centre).
            Srv.Get("modules/suporte/LerCategorias.ashx", p => new JArray(Categorias(p).Select(c => new JObject
            {
                ["Id"] = c["Id"],
                ["Nome"] = c["Nome"],
                ["Ordem"] = c["Ordem"],
            })), publico: true);
            Srv.Get("modules/suporte/LerItens.ashx", p =>
            {
                var categoria = p.I("categoria");
                var visiveis = Categorias(p).Select(c => (int)c["Id"]).ToList();
                var itens = (Store.Suporte["Itens"] as JArray ?? new JArray()).OfType<JObject>()
                    .Where(i => visiveis.Contains((int)i["CategoriaId"]) && (categoria == 0 || (int)i["CategoriaId"] == categoria))
                    .OrderBy(i => (int)i["CategoriaId"]).ThenBy(i => (int?)i["Ordem"] ?? 0);
                return new JArray(itens.Select(i => i.DeepClone()));
            }, publico: true);

            // The emotional-health questionnaire, shown by the app in a web view: opened with the
            // patient's uuid, the form keeps the patient in the site's session (a cookie); its
            // completion page (fim) answers the form sent, records the questionnaire (dated today)
            // and ends the session, so the form is recorded once.
            Srv.Pagina("AvaliacaoReport/cadastroDaas.aspx", p =>
            {
                var pac = Guid.TryParse(p.S("uuid"), out var uuid) ? Store.Pacientes.FirstOrDefault(x => x.Uuid == uuid) : p.Conta as Paciente;
                if (pac == null)
                    return Pagina("Sessão expirada", "Abra o questionário de novo pelo aplicativo.");
                if (!p.Tem("fim"))
                {
                    p.CookieNovo = Guid.NewGuid().ToString("N");
                    Store.Sessoes_Chat[p.CookieNovo] = pac;
                    return Pagina("Saúde emocional", "Responda às 21 perguntas sobre como você se sentiu na última semana e toque em Enviar.</p><p><a href=\"cadastroDaas.aspx?fim=1\">Enviar</a>");
                }
                Store.Sessoes_Chat.Remove(p.CookieChat ?? "");
                pac.Daas.Add(new JObject
                {
                    ["Id"] = Store.NovoId(),
                    ["Data"] = Relogio.HojeBrasilia.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                    ["Uuid"] = Guid.NewGuid().ToString(),
                });
                if (pac.ConfiguracaoDass == 1)
                    pac.ConfiguracaoDass = 2;
                return Pagina("Parabéns!", "Seu questionário de saúde emocional foi enviado.");
            });
        }

        static string Pagina(string titulo, string texto)
        {
            return "<html><head><title>" + titulo + "</title></head><body><h2>" + titulo + "</h2><p>" + texto + "</p></body></html>";
        }

        /// <summary>
        /// The help categories for patients or for professionals.
        /// </summary>
        System.Collections.Generic.IEnumerable<JObject> Categorias(Pedido p)
        {
            var paciente = p.B("isPaciente");
            return (Store.Suporte["Categorias"] as JArray ?? new JArray()).OfType<JObject>()
                .Where(c => paciente ? (bool?)c["Paciente"] != false : (bool?)c["Profissional"] != false)
                .OrderBy(c => (int?)c["Ordem"] ?? 0);
        }
    }
}
