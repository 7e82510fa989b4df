// Stands in for the backend's general REST handlers (Modules/Geral/*.ashx): login, server clock,
// white label, contents, address look-up, exercises, themes and medical specialties. Most of them
// answer the object itself, as the app's explicit converters read it.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class RestGeral : Familia
    {
        public RestGeral(BackendServer srv) : base(srv)
        {
        }

        /// <summary>
        /// The app's ApiPath here has no trailing slash, so both "Modules/Geral/X" and
        /// "Modules/GeralX" are answered.
        /// </summary>
        void Rota(string nome, Func<Pedido, object> f, bool bruto, bool post = false)
        {
            foreach (var prefixo in new[] { "modules/geral/", "modules/geral" })
            {
                if (post)
                    Srv.Post(prefixo + nome, f, publico: true, bruto: bruto);
                else
                    Srv.Get(prefixo + nome, f, publico: true, bruto: bruto);
            }
        }

        public override void Registrar()
        {
            Rota("Login.ashx", Login, false, post: true);
            Rota("EchoTs.ashx", p => new JObject { ["Data"] = Relogio.R(Relogio.Agora) }, true);
            Rota("GetEndereco.ashx", p =>
            {
                var cep = Store.Digitos(p.S("cep"));
                var e = Store.Enderecos.FirstOrDefault(x => Store.Digitos((string)x["CEP"]) == cep) ?? throw new Erro("CEP não encontrado.");
                return e;
            }, true);
            Rota("Conteudo.ashx", p =>
            {
                var id = p.I("conteudoId");
                var tipo = p.I("tipoConteudoId");
                var c = Store.Conteudos.FirstOrDefault(x => (id != 0 && (int)x["Id"] == id) || (id == 0 && (int)x["TipoConteudoId"] == tipo))
                    ?? throw new Erro("Conteúdo não encontrado.");
                return new JObject { ["Id"] = c["Id"], ["Html"] = c["Html"], ["Titulo"] = c["Titulo"] };
            }, true);
            Rota("LerDadosWhiteLabel.ashx", p =>
            {
                var wl = (JObject)Store.WhiteLabel.DeepClone();
                if (p.Tem("wlId") && p.I("wlId") != (int)wl["Id"])
                    throw new Erro("White label não encontrado.");
                wl["ProfissaoPrimaria"] = wl["Profissoes"]?.FirstOrDefault()?.DeepClone();
                return wl;
            }, true);
            Rota("LerExerciciosDisponiveis.ashx", p => new JArray(Store.Exercicios.Where(x => (bool?)x["Ativo"] != false).Select(x => x.DeepClone())), true);
            Rota("ListarTemas.ashx", p => new JArray(Store.Temas.Select(x => x.DeepClone())), true);
            Rota("ListarEspecialidadesMedicas.ashx", p => new JArray(Store.EspecialidadesMedicas.Select(x => x.DeepClone())), true);
        }

        /// <summary>
        /// Checks the password of the account named by e-mail or CPF and opens the session the app
        /// created (its sessionId).
        /// </summary>
        object Login(Pedido p)
        {
            var usuario = p.NomeOuPos("user", 0);
            var senha = p.NomeOuPos("password", 1);
            var sessionId = p.NomeOuPos("sessionId", 4);
            var cpf = p.NomeOuPos("cpf", 17);
            var conta = Store.ContaPorLogin(usuario, cpf);
            if (conta == null || conta.Senha != senha)
                throw new Erro("Usuário ou senha inválidos.");
            if (string.IsNullOrWhiteSpace(sessionId))
                throw new Erro("Sessão inválida.");
            Store.Sessoes_App[sessionId] = conta;
            conta.UltimoAcesso = Relogio.Agora;
            conta.Logs.Add(new JObject
            {
                ["Login"] = Relogio.Instante(Relogio.Agora),
                ["Plataforma"] = p.NomeOuPos("plataform", 2),
                ["Versao"] = p.NomeOuPos("versao", 6),
                ["Conexao"] = p.NomeOuPos("tipoConexao", 7),
            });
            return Visoes.LoginInfo(conta);
        }
    }
}
