// Stands in for the backend's professional REST handlers (Modules/Psicologo/*.ashx): dashboard,
// patients and what the professional reads of them, agenda, hints, ratings, statements, invoices.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class RestPsicologo : Familia
    {
        public RestPsicologo(BackendServer srv) : base(srv)
        {
        }

        void Rota(string nome, Func<Profissional, Pedido, object> f, bool post = false, bool bruto = false)
        {
            Func<Pedido, object> h = p => f(Profissional(p), p);
            if (post)
                Srv.Post("modules/psicologo/" + nome, h, bruto: bruto);
            else
                Srv.Get("modules/psicologo/" + nome, h, bruto: bruto);
        }

        public override void Registrar()
        {
            Rota("Dashboard.ashx", (pro, p) => Dashboard(pro));
            Rota("MeusPacientes.ashx", (pro, p) => new JArray(Store.Pacientes.Where(x => x.ProfissionalId == pro.Id || pro.PacientesPendentes.Contains(x.Id))
                .Select(x => Completo(pro, x))));
            Rota("LerPacientes.ashx", (pro, p) => new JArray(Store.Pacientes.Where(x => x.ProfissionalId == pro.Id).Select(x => Visoes.PacienteDoProfissional(Store, pro, x, false))));
            Rota("Dicas.ashx", (pro, p) => new JArray(Store.Dicas.OrderBy(x => (int?)x["Ordem"] ?? 0).Select(x => x.DeepClone())));
            Rota("MinhasAvaliacoes.ashx", (pro, p) => new JArray(pro.AvaliacoesRecebidas.Select(x => x.DeepClone())));
            Rota("MeusDemonstrativos.ashx", (pro, p) => new JArray(pro.Demonstrativos.Select(x => x.DeepClone())));
            Rota("MinhasFaturas.ashx", (pro, p) => new JArray(pro.Faturas.Select(x => x.DeepClone())));
            Rota("Ler.ashx", (pro, p) => Visoes.Doctor(Store, pro, Visoes.Agendadas(Store.Sessoes.Where(s => s.ProfissionalId == pro.Id))));
            Rota("LerChatConversation.ashx", (pro, p) => new JObject { ["Data"] = Visoes.ChatSession(Store, pro), ["Error"] = null }, bruto: true);
            Rota("LerVideoChatAgendadas.ashx", (pro, p) =>
            {
                var minhas = Store.Sessoes.Where(s => s.ProfissionalId == pro.Id);
                if (p.Tem("todos"))
                    return Visoes.VideoChatInfos(Store, Visoes.Agendadas(minhas));
                return Visoes.VideoChatInfos(Store, minhas.Where(s => s.PacienteId != null && s.Inicio > Relogio.Agora));
            });
            Rota("LerAgendaVideoChamadaEmAberto.ashx", (pro, p) =>
            {
                var ano = p.I("ano");
                var mes = p.I("mes");
                return Visoes.VideoChatInfos(Store, Store.Sessoes.Where(s => s.ProfissionalId == pro.Id && Relogio.Brasilia(s.Inicio).Year == ano && Relogio.Brasilia(s.Inicio).Month == mes));
            });

            Rota("EvolucaoDoPaciente.ashx", (pro, p) => RestPaciente.HumoresDoMes(PacienteDe(pro, p.I("id")), p.I("year"), p.I("month")), post: true);
            Rota("LerChecklistAtendimento.ashx", (pro, p) =>
            {
                var pac = PacienteDe(pro, p.I("pacienteId"));
                return new JArray(Store.ChecklistItens.OrderBy(x => (int?)x["Ordem"] ?? 0).Select(x =>
                {
                    var feito = pac.Checklist.FirstOrDefault(c => c.Tipo == (int)x["Tipo"]);
                    return new JObject
                    {
                        ["Data"] = Relogio.Instante(feito?.Data),
                        ["Tipo"] = x["Tipo"],
                        ["Nome"] = x["Nome"],
                        ["Descricao"] = x["Descricao"],
                        ["Realizado"] = feito != null,
                        ["Ordem"] = x["Ordem"],
                    };
                }));
            }, post: true);
            Rota("LerPacienteAnamnese.ashx", (pro, p) => Copia(PacienteDe(pro, p.I("pacienteId")).Anamnese), post: true);
            Rota("LerPacienteExtraInfo.ashx", (pro, p) => Copia(PacienteDe(pro, p.I("pacienteId")).InformacoesExtra), post: true);
            Rota("LerPacienteDass.ashx", (pro, p) => Copia(PacienteDe(pro, p.I("pacienteId")).Daas), post: true);
            Rota("LerPacienteFormularioNutricao.ashx", (pro, p) => Copia(PacienteDe(pro, p.I("pacienteId")).FormularioNutricao), post: true);
            Rota("LerPacienteFormularioOrientacaoFisica.ashx", (pro, p) => Copia(PacienteDe(pro, p.I("pacienteId")).FormularioOrientacaoFisica), post: true);
            Rota("LerPacienteAvaliacoes.ashx", (pro, p) => Copia(PacienteDe(pro, p.I("pacienteId")).AvaliacoesFormularios), post: true);
            Rota("LerPacienteAnotacoes.ashx", (pro, p) =>
            {
                var pac = PacienteDe(pro, p.I("pacienteId"));
                return new JArray(pac.Anotacoes.Where(a => a.ProfissionalId == pro.Id).OrderByDescending(a => a.Data).Select(a => Nota(pac, a)));
            }, post: true);
        }

        static JArray Copia(IEnumerable<JObject> lista)
        {
            return new JArray(lista.Select(x => x.DeepClone()));
        }

        static JObject Nota(Paciente pac, Anotacao a)
        {
            return new JObject
            {
                ["Id"] = a.Id,
                ["Texto"] = a.Texto,
                ["Data"] = Relogio.Instante(a.Data),
                ["DataAtualizacao"] = Relogio.Instante(a.DataAtualizacao),
                ["Apelido"] = pac.Apelido,
            };
        }

        JObject Completo(Profissional pro, Paciente pac)
        {
            var o = Visoes.PacienteDoProfissional(Store, pro, pac, true);
            o["Anotacoes"] = new JArray(pac.Anotacoes.Where(a => a.ProfissionalId == pro.Id).Select(a => Nota(pac, a)));
            return o;
        }

        /// <summary>
        /// A patient of the professional, or one waiting for the professional's answer.
        /// </summary>
        Paciente PacienteDe(Profissional pro, int id)
        {
            var pac = Store.Paciente(id);
            if (pac == null || (pac.ProfissionalId != pro.Id && !pro.PacientesPendentes.Contains(id)))
                throw new Erro("Paciente não encontrado.");
            return pac;
        }

        /// <summary>
        /// The dashboard: patients, rating, booked sessions, and the patients whose messages wait
        /// for an answer, by how long they have waited.
        /// </summary>
        JObject Dashboard(Profissional pro)
        {
            var agora = Relogio.Agora;
            var ate12 = new JArray();
            var de12a24 = new JArray();
            var mais24 = new JArray();
            var todos = new JArray();
            foreach (var pac in Store.Pacientes.Where(x => x.ProfissionalId == pro.Id))
            {
                var conversa = Store.MensagensEntre(pac.IdChatUser, pro.IdChatUser).Where(m => !m.Excluida).ToList();
                var ultimaResposta = conversa.LastOrDefault(m => m.IdUserFrom == pro.IdChatUser)?.IdMessage ?? 0;
                var pendentes = conversa.Where(m => m.IdUserFrom == pac.IdChatUser && m.IdMessage > ultimaResposta).ToList();
                if (pendentes.Count == 0)
                    continue;
                var item = new JObject { ["Id"] = pac.Id, ["Nome"] = pac.Apelido, ["PacienteId"] = pac.Id, ["QtdMsg"] = pendentes.Count };
                var espera = agora - pendentes[0].MessageDate;
                if (espera.TotalHours < 12)
                    ate12.Add(item);
                else if (espera.TotalHours < 24)
                    de12a24.Add(item);
                else
                    mais24.Add(item);
                todos.Add(item.DeepClone());
            }
            var notas = pro.AvaliacoesRecebidas.Select(x => (double)x["Nota"]).ToList();
            var agendadas = Visoes.Agendadas(Store.Sessoes.Where(s => s.ProfissionalId == pro.Id)).ToList();
            return new JObject
            {
                ["QtdPacientes"] = Store.Pacientes.Count(x => x.ProfissionalId == pro.Id),
                ["MediaAvaliacoes"] = notas.Count > 0 ? Math.Round(notas.Average(), 1) : pro.Nota,
                ["MsgAte12Horas"] = ate12.Count,
                ["MsgEntre12e24Horas"] = de12a24.Count,
                ["MsgMais24Horas"] = mais24.Count,
                ["MsgTotal"] = todos.Count,
                ["QtdVcAgendadas"] = agendadas.Count(s => s.Inicio > agora),
                ["UsuariosAte12"] = ate12,
                ["Usuarios12e24"] = de12a24,
                ["UsuariosMais24"] = mais24,
                ["UsuariosTotal"] = todos,
                ["VideoChatInfo"] = Visoes.VideoChatInfos(Store, agendadas),
            };
        }
    }
}
