// Stands in for the backend's general and contact SOAP services (modules/geral/acoes.asmx,
// modules/contato/acoes.asmx). The app sends their arguments through positional holders, so each
// argument is read by its expected name or else by its place.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class SoapGeral : Familia
    {
        public SoapGeral(BackendServer srv) : base(srv)
        {
        }

        public override void Registrar()
        {
            Srv.Soap("geral", "GetRole", p =>
            {
                var c = Store.ContaPorLogin(p.NomeOuPos("email", 0)) ?? throw new Erro("Usuário não encontrado.");
                return c.Papel;
            }, true);
            Srv.Soap("geral", "LogError", p =>
            {
                Store.ErrosApp.Add(new JObject
                {
                    ["Email"] = p.NomeOuPos("email", 0),
                    ["Versao"] = p.NomeOuPos("versao", 1),
                    ["Stack"] = p.NomeOuPos("stack", 2),
                    ["Message"] = p.NomeOuPos("message", 3),
                    ["Data"] = p.NomeOuPos("datetime", 4),
                });
                Console.Error.WriteLine("[backend] app error reported: " + p.NomeOuPos("message", 3));
                return Ok;
            }, true);
            Srv.Soap("geral", "IsMySessionValid", p => Ok);
            Srv.Soap("geral", "IsMySessionValidComTipo", p =>
            {
                var isPaciente = (p.NomeOuPos("isPaciente", 0) ?? "").Trim().ToLowerInvariant() == "true";
                if (isPaciente != p.Conta is Paciente)
                    throw new Deslogar();
                return Ok;
            });

            Srv.Soap("contato", "ConvidarPlataforma", p =>
            {
                var para = p.NomeOuPos("toMail", 0) ?? p.S("email");
                if (string.IsNullOrWhiteSpace(para) || !para.Contains("@"))
                    throw new Erro("E-mail inválido.");
                Store.Enviar(para, "Convite", (Remetente(p) + " convidou você: " + p.NomeOuPos("message", 1)).Trim());
                return Ok;
            }, true);
            Srv.Soap("contato", "EnviarEmailCompleto", p =>
            {
                var para = p.NomeOuPos("toMail", 1);
                if (string.IsNullOrWhiteSpace(para) || !para.Contains("@"))
                    throw new Erro("E-mail inválido.");
                Store.Enviar(p.NomeOuPos("toName", 0) + " <" + para + ">", p.NomeOuPos("assunto", 2), p.NomeOuPos("message", 3));
                return Ok;
            }, true);
            Srv.Soap("contato", "EnviarEmailPrineTra", p =>
            {
                Store.Enviar((string)Store.WhiteLabel["EmailSuporte"], p.NomeOuPos("assunto", 0), Remetente(p) + ": " + p.NomeOuPos("msg", 1));
                return Ok;
            }, true);
            Srv.Soap("contato", "EnviarEmailPrineTraProfissao", p =>
            {
                Store.Enviar((string)Store.WhiteLabel["EmailSuporte"], p.NomeOuPos("assunto", 0) + " (profissão " + p.NomeOuPos("profissaoTipo", 2) + ")", Remetente(p) + ": " + p.NomeOuPos("msg", 1));
                return Ok;
            }, true);
        }

        static string Remetente(Pedido p)
        {
            return p.Conta == null ? "" : p.Conta.Nome + " <" + p.Conta.Email + ">";
        }
    }
}
