// Stands in for the backend's web-site handlers (handlers/*.ashx), the notices list
// (Modules/Avisos/Listar.ashx) and the support questions.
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
        }
    }
}
