// Stands in for the backend's answers: the records of the store written with the field names of
// the app's model classes (LoginInfo, Patient, Doctor, VideoChatInfo, …).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    static class Visoes
    {
        public static JObject LoginInfo(Conta c)
        {
            return new JObject
            {
                ["Id"] = c.Id,
                ["Email"] = c.Email,
                ["Uuid"] = c.Uuid,
                ["Role"] = c.Papel,
                ["HoraDeBrasilia"] = Relogio.R(Relogio.Agora),
                ["PrecisoAceitarTermos"] = c.PrecisoAceitarTermos,
                ["Profissoes"] = new JArray(c.Profissoes.Select(x => x.DeepClone())),
            };
        }

        public static JObject VideoChatInfo(Store store, Sessao s)
        {
            var pac = store.Paciente(s.PacienteId);
            var pro = store.Profissional(s.ProfissionalId);
            var agora = Relogio.Agora;
            return new JObject
            {
                ["Id"] = s.Id,
                ["Confirmado"] = s.PacienteId != null,
                ["PacienteId"] = s.PacienteId ?? 0,
                ["PsicologoId"] = s.ProfissionalId,
                ["PacienteChatUserId"] = pac?.IdChatUser ?? 0,
                ["PsicologoChatUserId"] = pro?.IdChatUser ?? 0,
                ["Disponivel"] = s.PacienteId == null && s.Inicio > agora,
                ["CreditoId"] = s.CreditoId,
                ["PagamentoConfirmado"] = s.PacienteId == null ? (bool?)null : true,
                ["Paciente"] = pac?.Apelido,
                ["Terapeuta"] = pro?.Nome,
                ["NotaDoPaciente"] = s.NotaDoPaciente,
                ["NotaDoTerapeuta"] = s.NotaDoTerapeuta,
                ["Inicio"] = Relogio.R(s.Inicio),
                ["Fim"] = Relogio.R(s.Fim),
                ["HoraDeBrasilia"] = Relogio.R(agora),
                ["PreviaAssunto"] = null,
                ["TokenPaciente"] = s.TokenPaciente,
                ["TokenProfissional"] = s.TokenProfissional,
                ["EmpresaVcAppId"] = (string)pac?.Empresa?["VideoChatAppId"],
                ["TempoIntervaloVideoChamadaEmMinutos"] = pro?.TempoIntervaloVideoChamadaEmMinutos ?? 0,
                ["TempoEmMinutosCancelarVideoChamadas"] = 24 * 60,
                ["AgendaCanceladaId"] = null,
                ["AgendaCanceladaData"] = null,
                ["AgendaCanceladaMensagem"] = null,
                ["Reagendamento"] = false,
                ["StatusAceiteAgendamento"] = s.StatusAceite,
                ["AgendaAtendimentoRecorrenciaSemanalId"] = s.RecorrenciaId,
            };
        }

        public static JArray VideoChatInfos(Store store, IEnumerable<Sessao> sessoes)
        {
            return new JArray(sessoes.OrderBy(s => s.Inicio).Select(s => VideoChatInfo(store, s)));
        }

        /// <summary>
        /// Booked sessions not yet over (running or to come).
        /// </summary>
        public static IEnumerable<Sessao> Agendadas(IEnumerable<Sessao> sessoes)
        {
            var agora = Relogio.Agora;
            return sessoes.Where(s => s.PacienteId != null && s.Fim > agora);
        }

        public static JObject Doctor(Store store, Profissional pro, IEnumerable<Sessao> sessoes)
        {
            var agendadas = Agendadas(store.Sessoes.Where(s => s.ProfissionalId == pro.Id)).Count();
            return new JObject
            {
                ["InicioAtendimento"] = pro.InicioAtendimento,
                ["HoraDeBrasilia"] = Relogio.R(Relogio.Agora),
                ["Uuid"] = pro.Uuid,
                ["Nome"] = pro.Nome,
                ["Apelido"] = pro.Apelido,
                ["Id"] = pro.Id,
                ["Resumo"] = pro.Resumo,
                ["Foto"] = pro.Foto,
                ["Especialidades"] = new JArray(pro.Especialidades),
                ["NumeroCRP"] = pro.NumeroCRP,
                ["QtdMaximoPacientes"] = pro.QtdMaximoPacientes,
                ["Endereco"] = pro.Endereco?.DeepClone(),
                ["Telefone"] = pro.Telefone,
                ["Beta"] = false,
                ["VideoChatInfo"] = VideoChatInfos(store, sessoes),
                ["IdChatUser"] = pro.IdChatUser,
                ["HabilitarVc"] = pro.HabilitarVc,
                ["YouTubeVideo"] = pro.YouTubeVideo,
                ["Nota"] = pro.Nota,
                ["TipoProfissao"] = pro.TipoProfissao,
                ["ProfissaoId"] = pro.ProfissaoId,
                ["QtdVcAgendadas"] = agendadas,
                ["TempoVideoChamadaEmMinutos"] = pro.TempoVideoChamadaEmMinutos,
                ["TempoIntervaloVideoChamadaEmMinutos"] = pro.TempoIntervaloVideoChamadaEmMinutos,
            };
        }

        public static JObject Credito(Paciente p, Credito c)
        {
            return new JObject
            {
                ["Id"] = c.Id,
                ["PacienteId"] = p.Id,
                ["DataCompra"] = Relogio.Instante(c.DataCompra),
                ["DataExpiracao"] = Relogio.Instante(c.DataExpiracao),
                ["Utilizado"] = c.Utilizado,
                ["CodigoPagamento"] = "PG" + c.Id,
                ["PlanoCreditoId"] = c.PlanoCreditoId,
                ["ValorPago"] = c.ValorPago,
                ["StatusPagamento"] = c.StatusPagamento,
                ["SecureId"] = null,
                ["PlanoId"] = c.PlanoId,
                ["PacientePlanoId"] = c.PlanoId,
                ["PossuiAtendimentos"] = c.Utilizado,
                ["TipoProfissao"] = c.TipoProfissao,
            };
        }

        public static DateTime? ProximaRenovacao(Store store, Paciente p)
        {
            var plano = store.Plano(p.PlanoId);
            if (plano == null || p.PlanoInicio == null || !p.RecorrenciaAtiva)
                return null;
            var duracao = (int?)plano["DuracaoDias"] ?? 30;
            var d = p.PlanoInicio.Value;
            while (d <= Relogio.Agora)
                d = d.AddDays(duracao);
            return d;
        }

        public static bool PlanoSuportaChat(Store store, Paciente p)
        {
            var plano = store.Plano(p.PlanoId);
            return plano != null && (bool?)plano["ChatDisponivel"] == true;
        }

        public static JObject Patient(Store store, Paciente p)
        {
            var plano = store.Plano(p.PlanoId);
            var empresa = p.Empresa;
            var cobrancaExterna = p.PossibilitaCobrancaExterna || (bool?)empresa?["PossibilitaCobrancaExterna"] == true;
            var urlCobranca = p.UrlCobrancaExterna ?? (string)empresa?["UrlCobrancaExterna"];
            return new JObject
            {
                ["Id"] = p.Id,
                ["Uuid"] = p.Uuid,
                ["Apelido"] = p.Apelido,
                ["Nome"] = p.Nome,
                ["Email"] = p.Email,
                ["Cpf"] = p.Cpf,
                ["Telefone"] = p.Telefone,
                ["IdChatUser"] = p.IdChatUser,
                ["Empresa"] = empresa?.DeepClone(),
                ["Endereco"] = p.Endereco?.DeepClone(),
                ["PlanoAtual"] = plano?.DeepClone(),
                ["PossuiPlano"] = plano != null,
                ["PlanoAtualSuportaChat"] = PlanoSuportaChat(store, p),
                ["RecorrenciaAtiva"] = p.RecorrenciaAtiva,
                ["DataCancelamento"] = p.DataCancelamento == null ? null : Relogio.Brasilia(p.DataCancelamento.Value).ToString("dd/MM/yyyy"),
                ["DataProximaRenovacao"] = ProximaRenovacao(store, p) is DateTime r ? Relogio.Brasilia(r).ToString("dd/MM/yyyy") : null,
                ["ConfiguracaoDass"] = p.ConfiguracaoDass,
                ["Daas"] = new JArray(p.Daas.Select(x => x.DeepClone())),
                ["FormularioNutricao"] = new JArray(p.FormularioNutricao.Select(x => x.DeepClone())),
                ["FormularioOrientacaoFisica"] = new JArray(p.FormularioOrientacaoFisica.Select(x => x.DeepClone())),
                ["AvaliacoesFormularios"] = new JArray(p.AvaliacoesFormularios.Select(x => x.DeepClone())),
                ["Creditos"] = new JArray(p.Creditos.Select(c => Credito(p, c))),
                ["VideoChatInfo"] = VideoChatInfos(store, Agendadas(store.SessoesDoPaciente(p))),
                ["QtdCreditosDisponiveis"] = store.CreditosDisponiveis(p),
                ["QtdDiasApagarHistorico"] = p.QtdDiasApagarHistorico,
                ["DataAusenciaProfissional"] = Relogio.Instante(p.DataAusenciaProfissional),
                ["Menor"] = p.Menor,
                ["DadosMenorConfirmado"] = p.DadosMenorConfirmado,
                ["StatusDadosMenor"] = p.StatusDadosMenor,
                ["Corporativo"] = p.Corporativo,
                ["TokenPagamento"] = p.TokenCartao,
                ["PermiteComprarCreditosExtras"] = p.PermiteComprarCreditosExtras,
                ["PossibilitaCobrancaExterna"] = cobrancaExterna,
                ["UrlCobrancaExterna"] = urlCobranca,
                ["ContatoEmergencialPreenchido"] = p.ContatoEmergencia != null,
                ["SolicitarAvalicaoAoLogar"] = p.SolicitarAvalicaoAoLogar,
                ["TextoPrimeiroAcesso"] = p.TextoPrimeiroAcesso ?? (string)empresa?["TextoPrimeiroAcesso"],
                ["NecessitaConfirmacaoAtivacao"] = p.NecessitaConfirmacaoAtivacao,
                ["StandBy"] = p.StandBy,
                ["DataUltimoAcesso"] = p.UltimoAcesso == null ? null : Relogio.Brasilia(p.UltimoAcesso.Value).ToString("dd/MM/yyyy HH:mm"),
            };
        }

        /// <summary>
        /// A patient as the professional's list shows it.
        /// </summary>
        public static JObject PacienteDoProfissional(Store store, Profissional pro, Paciente p, bool completo)
        {
            var naoLidas = store.Mensagens.Count(m => m.IdUserFrom == p.IdChatUser && m.IdUserTo == pro.IdChatUser && !m.Lida && !m.Excluida);
            var conversa = store.Conversa(p.IdChatUser, pro.IdChatUser);
            var o = new JObject
            {
                ["Uuid"] = p.Uuid,
                ["Apelido"] = p.Apelido,
                ["Id"] = p.Id,
                ["IdChatUser"] = p.IdChatUser,
                ["DataCancelamento"] = p.DataCancelamento == null ? null : Relogio.Brasilia(p.DataCancelamento.Value).ToString("dd/MM/yyyy"),
                ["DataProximaRenovacao"] = ProximaRenovacao(store, p) is DateTime r ? Relogio.Brasilia(r).ToString("dd/MM/yyyy") : null,
                ["QtdMsgNaoLidas"] = naoLidas,
                ["RecorrenciaAtiva"] = p.RecorrenciaAtiva,
                ["Empresa"] = p.Empresa?.DeepClone(),
                ["DataUltimaAtivacao"] = p.PlanoInicio == null ? null : Relogio.Brasilia(p.PlanoInicio.Value).ToString("dd/MM/yyyy"),
                // "r" as the patient list reads it; a patient not seen since this server started
                // was last seen when the plan started.
                ["DataUltimoAcesso"] = Relogio.R(p.UltimoAcesso ?? p.PlanoInicio),
                ["Menor"] = p.Menor,
                ["StandBy"] = p.StandBy,
                ["NeedsNewKey"] = conversa != null && (conversa.TokenA == null || conversa.TokenB == null),
                ["PlanoAtualSuportaChat"] = PlanoSuportaChat(store, p),
            };
            if (completo)
            {
                o["Anotacoes"] = new JArray();
                o["Daas"] = new JArray(p.Daas.Select(x => x.DeepClone()));
                o["AvaliacoesFormularios"] = new JArray(p.AvaliacoesFormularios.Select(x => x.DeepClone()));
                o["ConfiguracaoDass"] = p.ConfiguracaoDass;
            }
            return o;
        }

        public static JObject ChatUser(Conta c, string chave)
        {
            return new JObject
            {
                ["IdChatUser"] = c.IdChatUser,
                ["Name"] = c is Profissional pro ? pro.Nome : c.Apelido,
                ["CryptoKey"] = chave,
            };
        }

        public static JObject Mensagem(Store store, MensagemChat m)
        {
            var de = store.ContaPorChat(m.IdUserFrom);
            return new JObject
            {
                ["LocalId"] = 0,
                ["IdMessage"] = m.IdMessage,
                ["IdUserFrom"] = m.IdUserFrom,
                ["IdUserTo"] = m.IdUserTo,
                ["Message"] = m.Message,
                ["MessageDate"] = Relogio.Instante(m.MessageDate),
                ["Decrypted"] = false,
                ["Token"] = m.Token,
                ["From"] = de == null ? null : ChatUser(de, de.ChavePublica),
            };
        }

        /// <summary>
        /// The chat session of an account: one conversation with each partner, carrying the
        /// conversation key stored for this account and the messages kept so far.
        /// </summary>
        public static JObject ChatSession(Store store, Conta c)
        {
            var conversas = new JArray();
            foreach (var outro in store.Interlocutores(c))
            {
                var conv = store.Conversa(c.IdChatUser, outro.IdChatUser);
                string chave = null;
                if (conv != null)
                    chave = conv.UsuarioA == c.IdChatUser ? conv.TokenA : conv.TokenB;
                conversas.Add(new JObject
                {
                    ["With"] = ChatUser(outro, outro.ChavePublica),
                    ["ConversationKey"] = chave,
                    ["Messages"] = new JArray(store.MensagensEntre(c.IdChatUser, outro.IdChatUser).Where(m => !m.Excluida || m.Atualizada).Select(m => Mensagem(store, m))),
                });
            }
            return new JObject
            {
                ["Conversations"] = conversas,
                ["UserInfo"] = ChatUser(c, c.ChavePrivada),
            };
        }
    }
}
