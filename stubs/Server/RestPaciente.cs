// Stands in for the backend's patient REST handlers (modules/paciente/*.ashx): profile, plan,
// credits, the professional, the video agenda, moods, invoices, dependants and the activation data.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class RestPaciente : Familia
    {
        public RestPaciente(BackendServer srv) : base(srv)
        {
        }

        void Rota(string nome, Func<Paciente, Pedido, object> f, bool post = false)
        {
            Func<Pedido, object> h = p => f(Paciente(p), p);
            if (post)
                Srv.Post("modules/paciente/" + nome, h);
            else
                Srv.Get("modules/paciente/" + nome, h);
        }

        public override void Registrar()
        {
            Rota("MinhaEvolucao.ashx", (pac, p) => HumoresDoMes(pac, p.I("ano"), p.I("mes")), post: true);
            Rota("Planos.ashx", (pac, p) => new JArray(Store.Planos.Where(x => (bool?)x["Ativo"] != false && (bool?)x["Apresentar"] != false).OrderBy(x => (int?)x["Ordem"] ?? 0).Select(x => x.DeepClone())));
            Rota("PlanosVideoChamada.ashx", (pac, p) => new JArray(Store.PlanosVideoChamada.Select(x => x.DeepClone())));
            Rota("LerChamadas.ashx", (pac, p) => Store.Mensagens_Email.Where(m => string.Equals((string)m["Para"], pac.Email, StringComparison.OrdinalIgnoreCase)).Select(m => (string)m["Assunto"] + ": " + (string)m["Texto"]).ToArray());
            Rota("MeuApelido.ashx", (pac, p) => pac.Apelido);
            Rota("LerDescricaoCompletaPlanoAtual.ashx", (pac, p) =>
            {
                var plano = Store.Plano(pac.PlanoId) ?? throw new Erro("Você não possui um plano.");
                return new JObject { ["descricao"] = "<h3>" + (string)plano["Nome"] + "</h3><p>" + (string)plano["Descricao"] + "</p><p>" + (string)plano["Contrato"] + "</p>" };
            });
            Rota("LerInformacoesPlanoAtual.ashx", (pac, p) => InformacoesPlano(pac));
            Rota("LerTermoDeUso.ashx", (pac, p) => Store.TermoDeUso?.DeepClone() ?? throw new Erro("Termo de uso não encontrado."));
            Rota("LerNotificacoes.ashx", (pac, p) => new JArray(Enumerable.Range(0, 7).Select(t => new JObject
            {
                ["Tipo"] = t,
                ["Habilitado"] = !pac.Notificacoes.TryGetValue(t, out var h) || h,
            })));
            Rota("LerLinkBiblioteca.ashx", (pac, p) => Store.BaseUrl + "Biblioteca/");
            Rota("MeuPsicologo.ashx", (pac, p) =>
            {
                var pro = Store.Profissional(pac.ProfissionalId) ?? throw new Erro("Paciente sem Profissional");
                return Visoes.Doctor(Store, pro, Visoes.Agendadas(Store.SessoesDoPaciente(pac)));
            });
            Rota("MeuUltimoProfissional.ashx", (pac, p) =>
            {
                var pro = Store.Profissional(pac.ProfissionalId ?? pac.UltimoProfissionalId) ?? throw new Erro("Paciente sem Profissional");
                return Visoes.Doctor(Store, pro, Visoes.Agendadas(Store.SessoesDoPaciente(pac).Where(s => s.ProfissionalId == pro.Id)));
            });
            Rota("MeusDados.ashx", (pac, p) => Visoes.Patient(Store, pac));
            Rota("RespostasFormularioTroca.ashx", (pac, p) => new JArray(pac.RespostasFormularioTroca.Select(x => x.DeepClone())));
            Rota("LerVideoChatAgendadas.ashx", (pac, p) => Visoes.VideoChatInfos(Store, Visoes.Agendadas(Store.SessoesDoPaciente(pac))));
            Rota("LerVideoChatAgendas.ashx", (pac, p) => Visoes.VideoChatInfos(Store, Store.SessoesDoPaciente(pac).Where(s => s.Inicio > Relogio.Agora)));
            Rota("LerVideoChatInfoDisponivelMeuTerapeuta.ashx", (pac, p) =>
            {
                if (pac.ProfissionalId == null)
                    throw new Erro("Paciente sem Profissional");
                var ano = p.I("ano");
                var mes = p.I("mes");
                var agora = Relogio.Agora;
                return Visoes.VideoChatInfos(Store, Store.Sessoes.Where(s => s.ProfissionalId == pac.ProfissionalId && s.PacienteId == null && s.Inicio > agora
                    && Relogio.Brasilia(s.Inicio).Year == ano && Relogio.Brasilia(s.Inicio).Month == mes));
            });
            Rota("LerCupom.ashx", (pac, p) => Cupom(p));
            Rota("LerUltimoDaas.ashx", (pac, p) => pac.Daas.LastOrDefault()?.DeepClone());
            Rota("LerVideoChatIndicacoes.ashx", (pac, p) => Indicacoes(pac));
            Rota("MinhasFaturas.ashx", (pac, p) => new JArray(pac.Cobrancas.Select(x => x.DeepClone())));
            Rota("MeusLembretes.ashx", (pac, p) => pac.Lembretes.ToArray());
            Rota("MeusDependentes.ashx", (pac, p) => new JArray(pac.Dependentes.Select(d => new JObject
            {
                ["DataIndicacao"] = Relogio.Instante(d.DataIndicacao),
                ["StatusId"] = d.StatusId,
                ["NomeCompleto"] = d.NomeCompleto,
                ["Email"] = d.Email,
                ["Cpf"] = d.Cpf,
                ["Telefone"] = d.Telefone,
                ["Id"] = d.Id,
            })));
            Rota("LerDadosRequisicaoMedica.ashx", (pac, p) => pac.RequisicaoMedica?.DeepClone());
            Rota("LerDadosMenor.ashx", (pac, p) => new JObject
            {
                ["Id"] = pac.Id,
                ["PacienteId"] = pac.Id,
                ["Uuid"] = pac.Uuid,
                ["EmailResponsavel"] = pac.EmailResponsavel,
                ["Emancipado"] = pac.Emancipado,
                ["Status"] = new JArray(pac.HistoricoMenor.Select(x => x.DeepClone())),
                ["Arquivos"] = new JArray(pac.ArquivosMenor.Select(a => new JObject
                {
                    ["MimeType"] = a.Mime,
                    ["Url"] = Store.BaseUrl + "Arquivos/menor/" + a.Chave,
                    ["Nome"] = a.Nome,
                    ["Data"] = Relogio.Instante(a.Data),
                })),
            });
        }

        public static JArray HumoresDoMes(Paciente pac, int ano, int mes)
        {
            return new JArray(pac.Humores.Where(h => h.Dia.Year == ano && h.Dia.Month == mes).OrderBy(h => h.Dia).Select(h => new JObject
            {
                ["Data"] = h.Dia,
                ["MoodId"] = h.MoodId,
                ["Obs"] = h.Obs,
            }));
        }

        JObject InformacoesPlano(Paciente pac)
        {
            var plano = Store.Plano(pac.PlanoId) ?? throw new Erro("Você não possui um plano.");
            var inicio = pac.PlanoInicio ?? Relogio.Agora;
            var duracao = (int?)plano["DuracaoDias"] ?? 30;
            var renovacao = Visoes.ProximaRenovacao(Store, pac);
            var sessoes = Store.SessoesDoPaciente(pac).ToList();
            var agora = Relogio.Agora;
            return new JObject
            {
                ["Nome"] = plano["Nome"],
                ["Descricao"] = plano["Descricao"],
                ["DataInicio"] = Relogio.Dia(inicio),
                ["DataFim"] = Relogio.Dia(renovacao ?? inicio.AddDays(duracao)),
                ["DataRenovacao"] = renovacao == null ? null : (DateTime?)Relogio.Dia(renovacao.Value),
                ["QuantidadeSessoesAgendadas"] = sessoes.Count(s => s.Inicio > agora),
                ["QuantidadeCreditosDisponíveis"] = Store.CreditosDisponiveis(pac),
                ["QuantidadeSessoesRealizadas"] = sessoes.Count(s => s.Fim <= agora),
                ["QuantidadeDiasAtivacao"] = (int)(agora - inicio).TotalDays,
                ["QuantidadeCreditosPlano"] = (int?)plano["QtdCreditos"] ?? 0,
                ["QuantidadeDiasValidadeCreditos"] = (int?)plano["ValidadeCreditosDias"] ?? 60,
                ["QuantidadeDiasPausa"] = 0,
                ["DuracaoPlano"] = duracao + " dias",
                ["TempoVideoChamadaEmMinutos"] = Store.Profissional(pac.ProfissionalId)?.TempoVideoChamadaEmMinutos ?? 50,
                ["Nivel"] = (string)plano["Profissao"],
                ["PossuiVideo"] = !string.IsNullOrEmpty((string)plano["VideoLink"]),
                ["VideoLink"] = plano["VideoLink"],
            };
        }

        /// <summary>
        /// A coupon is billing: it is found and active only when payments are approved.
        /// </summary>
        JObject Cupom(Pedido p)
        {
            var texto = (p.S("cupom") ?? "").Trim();
            var plano = Store.Plano(p.I("planoId"));
            var cupom = Store.Cupons.FirstOrDefault(x => string.Equals((string)x["CupomPromocional"], texto, StringComparison.OrdinalIgnoreCase));
            var agora = Relogio.Brasilia(Relogio.Agora);
            var valido = Srv.ApprovePayments && cupom != null && (bool?)cupom["Ativo"] == true
                && (plano == null || SoapPaciente.CupomValePara(cupom, plano))
                && ((DateTime?)cupom["DataInicio"] ?? DateTime.MinValue) <= agora && ((DateTime?)cupom["DataFim"] ?? DateTime.MaxValue) >= agora;
            if (!valido)
                return new JObject { ["Id"] = 0, ["Nome"] = null, ["Desconto"] = 0, ["TipoDesconto"] = 0, ["CupomPromocional"] = texto, ["Ativo"] = false, ["Planos"] = new JArray() };
            var o = (JObject)cupom.DeepClone();
            o["Planos"] = new JArray((cupom["Planos"] as JArray ?? new JArray()).Select(id => Store.Plano((int)id)?.DeepClone()).Where(x => x != null));
            return o;
        }

        /// <summary>
        /// Up to three next free slots of the patient's professional, the same weekday and hour as
        /// the last session first.
        /// </summary>
        JArray Indicacoes(Paciente pac)
        {
            var pro = Store.Profissional(pac.ProfissionalId);
            if (pro == null)
                return new JArray();
            var agora = Relogio.Agora;
            var ultima = Store.SessoesDoPaciente(pac).LastOrDefault(s => s.Inicio <= agora);
            var livres = Store.Sessoes.Where(s => s.ProfissionalId == pro.Id && s.PacienteId == null && s.Inicio > agora.AddHours(12));
            if (ultima != null)
            {
                var u = Relogio.Brasilia(ultima.Inicio);
                livres = livres.OrderBy(s => Relogio.Brasilia(s.Inicio).DayOfWeek == u.DayOfWeek && Relogio.Brasilia(s.Inicio).TimeOfDay == u.TimeOfDay ? 0 : 1).ThenBy(s => s.Inicio);
            }
            return new JArray(livres.Take(3).Select(s => new JObject
            {
                ["Id"] = s.Id,
                ["DataInicio"] = Relogio.Instante(s.Inicio),
                ["ProfissionalId"] = pro.Id,
                ["ProfissaoId"] = pro.ProfissaoId,
                ["DataDisplay"] = Relogio.Brasilia(s.Inicio).ToString("dd/MM/yyyy HH:mm"),
            }));
        }
    }
}
