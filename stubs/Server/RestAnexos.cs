// Stands in for the backend's attachment upload (api/GetAttachmentSize.ashx, SendAttachment3.ashx,
// CancelAttachmentUpload.ashx): chunks of a file are appended under its id, the app resumes from
// the size already received, and a cancel drops it. AttachmentUrl (chat) serves it back.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class RestAnexos : Familia
    {
        public RestAnexos(BackendServer srv) : base(srv)
        {
        }

        /// <summary>
        /// Extra fields that may name the upload; without one the message token names it.
        /// </summary>
        static readonly string[] CamposId = { "AttId", "attId", "uuid", "fileUuid", "attachmentId", "id" };

        public override void Registrar()
        {
            Srv.Get("api/GetAttachmentSize.ashx", p =>
            {
                var a = Anexo(p.S("AttId"));
                return a == null || a.Cancelado ? 0 : (int)a.Dados.Length;
            }, chat: true);
            Srv.Get("api/CancelAttachmentUpload.ashx", p =>
            {
                var a = Anexo(p.S("AttId"));
                if (a != null)
                {
                    if (a.De != p.Conta.IdChatUser)
                        throw new Erro("Anexo não encontrado.");
                    a.Cancelado = true;
                    a.Dados.SetLength(0);
                }
                return 0;
            }, chat: true);
            Srv.Post("api/SendAttachment3.ashx", Receber, chat: true);
        }

        Anexo Anexo(string id)
        {
            return string.IsNullOrEmpty(id) ? null : Store.Anexos.LastOrDefault(x => x.Uuid == id);
        }

        object Receber(Pedido p)
        {
            if (p.ArquivoEnviado == null)
                throw new Erro("Nenhum arquivo recebido.");
            var para = p.I("to");
            if (Store.ContaPorChat(para) == null)
                throw new Erro("Destinatário não encontrado.");
            var token = p.S("token");
            var uuid = p.S(CamposId) ?? token;
            if (string.IsNullOrEmpty(uuid))
                throw new Erro("Anexo sem identificação.");
            var a = Anexo(uuid);
            if (a == null || a.Cancelado)
            {
                a = new Anexo { Id = Store.NovoId(), Uuid = uuid, De = p.Conta.IdChatUser, Para = para, Token = token };
                Store.Anexos.Add(a);
            }
            if (a.De != p.Conta.IdChatUser)
                throw new Erro("Anexo de outro usuário.");
            a.Tipo = p.TipoArquivoEnviado;
            foreach (var (nome, valor) in p.Args.Itens)
                a.Extras[nome] = valor.ToString();
            a.Dados.Seek(0, System.IO.SeekOrigin.End);
            a.Dados.Write(p.ArquivoEnviado, 0, p.ArquivoEnviado.Length);
            return new JObject { ["id"] = a.Id, ["msg"] = a.Uuid };
        }
    }
}
