// Stands in for the backend's web-site handlers (handlers/*.ashx), the notices list
// (Modules/Avisos/Listar.ashx) and the help centre (Modules/Suporte/*.ashx).
using System;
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
