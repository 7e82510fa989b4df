// Stands in for the backend's professional SOAP service (modules/Psicologo/acoes.asmx): agenda,
// patients, notes, checklist, evaluations, immediate calls and video tokens of the professional.
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class SoapPsicologo : Familia
    {
        public SoapPsicologo(BackendServer srv) : base(srv)
        {
        }

        void Op(string nome, Func<Pedido, string> f)
        {
            Srv.Soap("psicologo", nome, f);
        }

        public override void Registrar()
        {
            // Immediate care
            Op("AceitarChamadaImediata", p =>
            {
                Chamadas.Aceitar(Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId")));
                return Ok;
            });
            Op("RecusarChamadaImediata", p =>
            {
                var c = Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId"));
                if (c.Status == Chamadas.Chamando)
                    Chamadas.TrocarProfissional(Store, c);
                return Ok;
            });
            Op("DesligarChamadaImediata", p =>
            {
                Chamadas.Desligar(Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId")));
                return Ok;
            });
            Op("AtualizarTempoChamadaImediata", p =>
            {
                Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId")).DuracaoProfissional++;
                return Ok;
            });
            Op("LogarChamadaImediata", p =>
            {
                Chamadas.DoUsuario(Store, Profissional(p), p.I("id")).DuracaoProfissional++;
                return Ok;
            });
            Op("AvaliarChamada", p =>
            {
                var c = Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId"));
                c.AvaliacaoProfissional = new JObject { ["Nota"] = p.I("nota"), ["Msg"] = p.S("msg"), ["Anotacoes"] = p.S("anotacoes") };
                return Ok;
            });

            // Video sessions
            Op("GetTokenVideoChamada", p =>
            {
                var s = SessaoDoProfissional(p, p.I("AgendaId"));
                if (s.PacienteId == null)
                    throw new Erro("Nenhum paciente agendado neste horário.");
                s.TokenProfissional = "vc-" + s.Id + "-r-" + Guid.NewGuid().ToString("N");
                return s.TokenProfissional;
            });
            Op("LogarVideoChamada", p =>
            {
                SessaoDoProfissional(p, p.I("id")).MinutosProfissional++;
                return Ok;
            });
            Op("AvaliarVideoChamadaComParticipacao", p =>
            {
                var s = SessaoDoProfissional(p, p.I("id"));
                s.NotaDoTerapeuta = p.I("nota");
                s.ObsTerapeuta = p.S("obs");
                s.PacienteCompareceu = p.B("parteCompareceu");
                return Ok;
            });
            Op("AvaliarVideoChamadaAtendimento", p =>
            {
                var s = SessaoDoProfissional(p, p.I("chamadaId"));
                s.AvaliacaoClinica = new JObject
                {
                    ["QueixaInicial"] = p.S("queixaInicial"),
                    ["Parecer"] = p.S("parecer"),
                    ["Intervencao"] = p.S("intervencao"),
                    ["GrauRisco"] = p.I("grauRisco"),
                    ["NecessidadeContinuarAtendimento"] = p.B("necessidadeContinuarAtendimento"),
                    ["NecessidaIntervencaoMedica"] = p.B("necessidaIntervencaoMedica"),
                    ["EspecialidadeMedicaId"] = p.I("especialidadeMedicaId"),
                    ["ListaTemas"] = new JArray(p.Ints("listaTemas")),
                };
                return Ok;
            });
            Op("SalvarAgenda", SalvarAgenda);
            Op("DeletarAgenda", p =>
            {
                var s = SessaoDoProfissional(p, p.I("Id"));
                if (s.PacienteId != null)
                    throw new Erro("Este horário já tem um paciente agendado.");
                Store.Sessoes.Remove(s);
                return Ok;
            });

            // Patients
            Op("AceitarPaciente", p =>
            {
                var pro = Profissional(p);
                var pac = PendenteOuPaciente(pro, p.I("pacienteId"));
                if (pac.ProfissionalId == pro.Id)
                    return Ok;
                if (Store.Pacientes.Count(x => x.ProfissionalId == pro.Id) >= pro.QtdMaximoPacientes)
                    throw new Erro("Você atingiu o número máximo de pacientes.");
                pro.PacientesPendentes.Remove(pac.Id);
                pac.ProfissionalId = pro.Id;
                pac.UltimoProfissionalId = pro.Id;
                if (!pac.HistoricoProfissionais.Contains(pro.Id))
                    pac.HistoricoProfissionais.Add(pro.Id);
                return Ok;
            });
            Op("NegarPaciente", p =>
            {
                var pro = Profissional(p);
                var pac = PendenteOuPaciente(pro, p.I("pacienteId"));
                pro.PacientesPendentes.Remove(pac.Id);
                if (!pac.HistoricoProfissionais.Contains(pro.Id))
                    pac.HistoricoProfissionais.Add(pro.Id);
                var outro = Store.Profissionais.FirstOrDefault(x => x.ProfissaoId == pro.ProfissaoId && !pac.HistoricoProfissionais.Contains(x.Id));
                if (outro != null && !outro.PacientesPendentes.Contains(pac.Id))
                    outro.PacientesPendentes.Add(pac.Id);
                return Ok;
            });
            Op("InserirChecklistItem", p =>
            {
                var pac = PacienteDe(p, p.I("pacienteId"));
                var tipo = p.I("tipoItem");
                if (!Store.ChecklistItens.Any(x => (int)x["Tipo"] == tipo))
                    throw new Erro("Item de checklist desconhecido.");
                if (!pac.Checklist.Any(x => x.Tipo == tipo))
                    pac.Checklist.Add(new ItemChecklist { Tipo = tipo, Data = Relogio.Agora });
                return Ok;
            });
            Op("Anotacoes", p =>
            {
                var pac = PacienteDe(p, p.I("pacienteId"));
                var texto = (p.S("notes") ?? "").Trim();
                if (texto.Length == 0)
                    throw new Erro("Escreva a anotação.");
                var nota = new Anotacao { Id = Store.NovoId(), ProfissionalId = p.Conta.Id, Texto = texto, Data = Relogio.Agora, DataAtualizacao = Relogio.Agora };
                pac.Anotacoes.Add(nota);
                return nota.Id.ToString();
            });
            Op("RemoverAnotacao", p =>
            {
                var pro = Profissional(p);
                var id = p.I("IdAnotacao");
                foreach (var pac in Store.Pacientes)
                {
                    var nota = pac.Anotacoes.FirstOrDefault(x => x.Id == id && x.ProfissionalId == pro.Id);
                    if (nota != null)
                    {
                        pac.Anotacoes.Remove(nota);
                        return Ok;
                    }
                }
                throw new Erro("Anotação não encontrada.");
            });

            // Profile and settings
            Op("SalvarNumeroMaximoPacientes", p =>
            {
                var n = p.I("number");
                if (n < 1)
                    throw new Erro("Número inválido.");
                Profissional(p).QtdMaximoPacientes = n;
                return Ok;
            });
            Op("AlterarDados", p =>
            {
                var pro = Profissional(p);
                pro.Telefone = p.S("telefone");
                var end = pro.Endereco ?? new JObject { ["Id"] = Store.NovoId() };
                end["Logradouro"] = p.S("endereco");
                end["Complemento"] = p.S("complemento");
                end["CEP"] = Store.Digitos(p.S("cep"));
                end["Cidade"] = p.S("cidade");
                end["Numero"] = p.S("numero");
                end["Estado"] = p.S("estado");
                pro.Endereco = end;
                return Ok;
            });
            Op("AudioLogTocado", p =>
            {
                p.Conta.Logs.Add(new JObject { ["Audio"] = p.I("audioId"), ["Data"] = Relogio.Instante(Relogio.Agora) });
                return Ok;
            });
            Op("SetPushIdAndroid", p =>
            {
                p.Conta.PushAndroid = p.S("id");
                return Ok;
            });
            Op("SetPushIdIOS", p =>
            {
                p.Conta.PushIos = p.S("id");
                return Ok;
            });
            Op("Ping", p =>
            {
                p.Conta.UltimoPing = Relogio.Agora;
                if (p.Conta is Profissional pro)
                    Store.ForaDaFila.Remove(pro.Id);
                return Ok;
            });
            Op("Logoff", p =>
            {
                Store.Sessoes_App.Remove(p.SessionId);
                return Ok;
            });
        }

        Sessao SessaoDoProfissional(Pedido p, int id)
        {
            var pro = Profissional(p);
            var s = Store.Sessao(id);
            if (s == null || s.ProfissionalId != pro.Id)
                throw new Erro("Sessão não encontrada.");
            return s;
        }

        Paciente PacienteDe(Pedido p, int pacienteId)
        {
            var pro = Profissional(p);
            var pac = Store.Paciente(pacienteId);
            if (pac == null || pac.ProfissionalId != pro.Id)
                throw new Erro("Paciente não encontrado.");
            return pac;
        }

        Paciente PendenteOuPaciente(Profissional pro, int pacienteId)
        {
            var pac = Store.Paciente(pacienteId);
            if (pac == null || (!pro.PacientesPendentes.Contains(pacienteId) && pac.ProfissionalId != pro.Id))
                throw new Erro("Paciente não encontrado.");
            return pac;
        }

        /// <summary>
        /// Opens video slots on a day (or every day / every week up to an end date) between two hours;
        /// the times are the device's own, placed on the backend clock by the device time it sent.
        /// </summary>
        string SalvarAgenda(Pedido p)
        {
            var pro = Profissional(p);
            var data = Relogio.Ler(p.S("data")) ?? throw new Erro("Data inválida.");
            var ini = TimeSpan.ParseExact(p.S("horaInicio") ?? "", "hh\\:mm", CultureInfo.InvariantCulture);
            var fim = TimeSpan.ParseExact(p.S("horaFim") ?? "", "hh\\:mm", CultureInfo.InvariantCulture);
            if (fim <= ini)
                throw new Erro("A hora inicial deve ser menor que a hora final.");
            var recorrencia = p.I("tipoRecorrencia");
            var dataFim = Relogio.Ler(p.S("dataFim"));
            if (recorrencia > 0 && dataFim == null)
                throw new Erro("A data final deve ser preenchida.");

            // The device's clock against the backend's: its wall time is shifted by that offset.
            var cliente = Relogio.Ler(p.S("dataHoraCliente"));
            var deslocamento = TimeSpan.Zero;
            if (cliente != null)
                deslocamento = TimeSpan.FromMinutes(Math.Round((cliente.Value - DateTime.SpecifyKind(Relogio.Agora, DateTimeKind.Unspecified)).TotalMinutes / 15) * 15);

            var dias = new System.Collections.Generic.List<DateTime> { data.Date };
            if (recorrencia > 0)
            {
                var passo = recorrencia == 1 ? 1 : 7;
                for (var d = data.Date.AddDays(passo); d <= dataFim.Value.Date; d = d.AddDays(passo))
                    dias.Add(d);
            }

            var duracao = TimeSpan.FromMinutes(pro.TempoVideoChamadaEmMinutos);
            var passoSlot = TimeSpan.FromMinutes(pro.TempoVideoChamadaEmMinutos + pro.TempoIntervaloVideoChamadaEmMinutos);
            var criados = 0;
            foreach (var dia in dias)
            {
                for (var h = ini; h + duracao <= fim; h += passoSlot)
                {
                    var inicio = DateTime.SpecifyKind(dia.Add(h) - deslocamento, DateTimeKind.Utc);
                    if (inicio <= Relogio.Agora)
                        continue;
                    if (Store.Sessoes.Any(s => s.ProfissionalId == pro.Id && s.Inicio < inicio + duracao && inicio < s.Fim))
                        continue;
                    var brasilia = Relogio.Brasilia(inicio);
                    Store.Sessoes.Add(new Sessao
                    {
                        Id = Store.NovoId(),
                        ProfissionalId = pro.Id,
                        Inicio = inicio,
                        Fim = inicio + duracao,
                        RecorrenciaId = recorrencia == 2 ? Store.Recorrencia(pro.Id, brasilia.DayOfWeek, brasilia.ToString("HH:mm")) : (int?)null,
                    });
                    criados++;
                }
            }
            Store.Sessoes.Sort((a, b) => a.Inicio.CompareTo(b.Inicio));
            if (criados == 0)
                throw new Erro("Nenhum horário novo foi criado: os horários já existem ou já passaram.");
            return criados.ToString();
        }
    }
}
