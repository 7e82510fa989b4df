// Stands in for the backend's patient SOAP service (modules/paciente/acoes.asmx): the account
// operations of AccountAPI and the patient operations of PacienteAPI.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class SoapPaciente : Familia
    {
        public SoapPaciente(BackendServer srv) : base(srv)
        {
        }

        void Op(string nome, Func<Pedido, string> f, bool publico = false)
        {
            Srv.Soap("paciente", nome, f, publico);
        }

        public override void Registrar()
        {
            // AccountAPI
            Op("ForgotPass", EsqueciSenha, true);
            Op("ForgotPassCpf", EsqueciSenhaCpf, true);
            Op("AlterarSenha", AlterarSenha);
            Op("AlterarEmail", AlterarEmail);

            // PacienteAPI: immediate care
            Op("IniciarChamadaImediata", p =>
            {
                var pac = Paciente(p);
                var pro = Chamadas.Disponivel(Store, pac, p.I("profissaoId")) ?? throw new Erro("Nenhum profissional disponível no momento.");
                return Chamadas.Criar(Store, pac, pro).ChamadaId.ToString();
            });
            Op("DesligarChamadaImediata", p =>
            {
                Chamadas.Desligar(Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId")));
                return Ok;
            });
            Op("AtualizarTempoChamadaImediata", p =>
            {
                Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId")).DuracaoPaciente++;
                return Ok;
            });
            Op("VerificarChamadaImediataStatus", p =>
            {
                Chamadas.Expirar(Store);
                return Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId")).Status.ToString();
            });
            Op("LogarChamadaImediata", p =>
            {
                Chamadas.DoUsuario(Store, Paciente(p), p.I("id")).DuracaoPaciente++;
                return Ok;
            });

            // Plans, coupons and payments (billing)
            Op("AplicarCupom100Pcto", AplicarCupom100);
            Op("AplicarPlanoForcandoAtualizacao", AplicarPlanoCorporativo);
            Op("PagarVideoChamadaBoleto", p => ComprarCreditos(p, 2));
            Op("PagarVideoChamadaCartao", p => ComprarCreditos(p, 1));
            Op("PagarVideoChamadaCartaoToken", p =>
            {
                if (string.IsNullOrEmpty(Paciente(p).TokenCartao))
                    throw new Erro("Nenhum cartão cadastrado.");
                return ComprarCreditos(p, 1);
            });
            Op("CriarTokenCartao", CriarTokenCartao);
            Op("TokenCartao", p => Paciente(p).TokenCartao ?? "");
            Op("PagarBoletoComCupom", p => ComprarPlano(p, 2));
            Op("PagarCartaoComCupom", p => ComprarPlano(p, 1));
            Op("PagarCartaoTokenComCupom", p =>
            {
                if (string.IsNullOrEmpty(Paciente(p).TokenCartao))
                    throw new Erro("Nenhum cartão cadastrado.");
                return ComprarPlano(p, 1);
            });
            Op("AlterarFormaPagamento", p =>
            {
                var pac = Paciente(p);
                var forma = p.I("novaFormaId");
                if (forma == 1 && string.IsNullOrEmpty(p.S("tokenCartao")) && string.IsNullOrEmpty(pac.TokenCartao))
                    throw new Erro("Cadastre um cartão de crédito.");
                Cobrar();
                if (forma == 1 && !string.IsNullOrEmpty(p.S("tokenCartao")))
                    pac.TokenCartao = p.S("tokenCartao");
                if (forma == 2)
                    pac.TokenCartao = null;
                return Ok;
            });
            Op("AlterarPlano", p =>
            {
                var pac = Paciente(p);
                var plano = Store.Plano(p.I("planoId")) ?? throw new Erro("Plano não encontrado.");
                Cobrar();
                AplicarPlano(pac, plano, 1, (decimal)plano["Valor"]);
                return Ok;
            });
            Op("ReativarPlano", p =>
            {
                var pac = Paciente(p);
                var plano = Store.Plano(p.I("planoId")) ?? throw new Erro("Plano não encontrado.");
                Cobrar();
                AplicarPlano(pac, plano, pac.TokenCartao != null ? 1 : 2, (decimal)plano["Valor"]);
                return Ok;
            });
            Op("CancelarPlano", p => CancelarPlano(p, null, null));
            Op("CancelarPlanoMotivo", p => CancelarPlano(p, p.S("codMotivo"), p.S("motivo")));
            Op("AlterarRecorrencia", p => AlterarRecorrencia(p, null, null));
            Op("AlterarRecorrenciaMotivo", p => AlterarRecorrencia(p, p.S("codMotivo"), p.S("motivo")));
            Op("PlanoAtual", p => (Paciente(p).PlanoId ?? 0).ToString());

            // Licence and activation checks
            Op("VerificarElebibilidade", VerificarElegibilidade);
            Op("SolicitarToken", SolicitarToken);
            Op("ValidarToken", ValidarToken);
            Op("ValidarAcessoEmpresas", p => ((int)StatusAcesso(Paciente(p))).ToString());
            Op("PrecisaSolicitarProcedimento", p =>
            {
                var pac = Paciente(p);
                return pac.SolicitarTokenPlanoSaude && !pac.TokenPlanoSaudeValidado ? Ok : "nao";
            });
            Op("PossuiAtivacaoTextoAtiva", p =>
            {
                var pac = Paciente(p);
                return pac.Empresa != null && !pac.NecessitaConfirmacaoAtivacao ? Ok : "nao";
            });
            Op("CriarAtivacaoTexto", p =>
            {
                var pac = Paciente(p);
                pac.NecessitaConfirmacaoAtivacao = false;
                pac.Logs.Add(new JObject { ["Ativacao"] = Relogio.Instante(Relogio.Agora) });
                return Ok;
            });
            Op("SalvarRequisicaoMedica", SalvarRequisicaoMedica);
            Op("AlterarDadosMenor", p =>
            {
                var pac = Paciente(p);
                pac.EmailResponsavel = p.S("emailResponsavel");
                pac.Emancipado = p.B("emancipado");
                pac.StatusDadosMenor = pac.Emancipado ? 1 : 0;
                pac.HistoricoMenor.Add(new JObject { ["Status"] = pac.StatusDadosMenor, ["Data"] = Relogio.Instante(Relogio.Agora), ["Observacao"] = pac.Emancipado ? "Envie o documento de emancipação." : "Aguardando o responsável." });
                if (!pac.Emancipado && !string.IsNullOrEmpty(pac.EmailResponsavel))
                    Store.Enviar(pac.EmailResponsavel, "Autorização de atendimento", pac.Nome + " pediu sua autorização para o atendimento.");
                return Ok;
            });
            Op("EnviarArquivoEmancipado", p =>
            {
                var pac = Paciente(p);
                var bytes = p.Bytes("arquivo");
                if (bytes.Length == 0)
                    throw new Erro("Arquivo vazio.");
                var arq = new Arquivo { Nome = p.S("nomeArquivo"), Mime = p.S("mime"), Conteudo = bytes, Data = Relogio.Agora };
                pac.ArquivosMenor.Add(arq);
                Store.Arquivos["arquivos/menor/" + arq.Chave] = arq;
                pac.StatusDadosMenor = 6;
                pac.HistoricoMenor.Add(new JObject { ["Status"] = 6, ["Data"] = Relogio.Instante(Relogio.Agora), ["Observacao"] = "Documento recebido: " + arq.Nome });
                return Ok;
            });

            // Video sessions
            Op("AgendarVideoChamada", p =>
            {
                Store.Agendar(Paciente(p), p.I("agendaId"));
                return Ok;
            });
            Op("AgendarVideoChamadaRecorrenciaSemanal", AgendarRecorrencia);
            Op("CancelarVideoChamada", p =>
            {
                Store.Cancelar(Paciente(p), p.I("agendaId"));
                return Ok;
            });
            Op("RecusarVideoChamadaUrgente", p => Urgente(p, 3));
            Op("AceitarVideoChamadaUrgente", p => Urgente(p, 2));
            Op("GetTokenVideoChamada", p =>
            {
                var pac = Paciente(p);
                var s = Store.Sessao(p.I("agendaId"));
                if (s == null || s.PacienteId != pac.Id)
                    throw new Erro("Sessão não encontrada.");
                s.TokenPaciente = "vc-" + s.Id + "-p-" + Guid.NewGuid().ToString("N");
                return s.TokenPaciente;
            });
            Op("LogarVideoChamadaV2", p =>
            {
                var pac = Paciente(p);
                var s = Store.Sessao(p.I("id"));
                if (s == null || s.PacienteId != pac.Id)
                    throw new Erro("Sessão não encontrada.");
                if (p.B("conectadoAgora"))
                    s.MinutosPaciente++;
                return Ok;
            });
            Op("AvaliarVideoChamadaComParticipacao", p =>
            {
                var pac = Paciente(p);
                var s = Store.Sessao(p.I("id"));
                if (s == null || s.PacienteId != pac.Id)
                    throw new Erro("Sessão não encontrada.");
                s.NotaDoPaciente = p.I("nota");
                s.ObsPaciente = p.S("obs");
                s.TerapeutaCompareceu = p.B("parteCompareceu");
                return Ok;
            });

            // Wellbeing, exercises, professional
            Op("ComoEstouMeSentindo", p => Humor(p, null));
            Op("ComoEstouMeSentindoComMsg", p => Humor(p, p.S("mensagem") ?? ""));
            Op("AudioLogTocado", p =>
            {
                var pac = Paciente(p);
                if (!pac.AudiosTocados.Contains(p.I("audioId")))
                    pac.AudiosTocados.Add(p.I("audioId"));
                return Ok;
            });
            Op("AudioPossoTocar", p => AudioPossoTocar(Paciente(p), p.I("audioId")));
            Op("Desconectar", p =>
            {
                var pac = Paciente(p);
                if (pac.ProfissionalId == null)
                    throw new Erro("Paciente sem Profissional");
                pac.ProfissionalId = null;
                foreach (var prof in pac.Profissoes.Where(x => (int?)x["Tipo"] == p.I("profissaoTipo") || p.I("profissaoTipo") == 0))
                    prof["Preenchido"] = false;
                return Ok;
            });
            Op("AlterarPsicologo", TrocarProfissional);
            Op("AlterarPsicologoFormulario", TrocarProfissional);
            Op("AvaliarPsicologo", p => AvaliarProfissional(p, true));
            Op("AvaliarPsicologoComPossibilidadeEnvio", p => AvaliarProfissional(p, p.B("compartilharFeedbackComProfissional")));
            // Professionals rate the platform too, from the support screen (WriteSupport).
            Op("AvaliarPlataforma", p =>
            {
                Store.AvaliacoesPlataforma.Add(new JObject { ["ContaId"] = p.Conta.Id, ["Papel"] = p.Conta.Papel, ["Nota"] = p.I("nota"), ["Avaliacao"] = p.S("avaliacao"), ["Data"] = Relogio.Instante(Relogio.Agora) });
                if (p.Conta is Paciente pac)
                    pac.SolicitarAvalicaoAoLogar = false;
                return Ok;
            });

            // Profile and settings
            Op("IncluirDadosContatoEmergencia", p =>
            {
                var nome = p.S("nomeContatoEmergencia");
                var tel = p.S("telefoneContatoEmergencia");
                if (string.IsNullOrWhiteSpace(nome) || string.IsNullOrWhiteSpace(tel))
                    throw new Erro("Informe o nome e o telefone do contato de emergência.");
                Paciente(p).ContatoEmergencia = new ContatoEmergencia { Nome = nome, Telefone = tel, TipoContato = p.I("tipoContato"), Obs = p.S("obs") };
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
                return Ok;
            });
            Op("AlterarNotificacao", p =>
            {
                Paciente(p).Notificacoes[p.I("tipoNotificacao")] = p.B("habilitado");
                return Ok;
            });
            Op("SalvarHistorico", p =>
            {
                Paciente(p).QtdDiasApagarHistorico = p.I("days");
                return Ok;
            });
            Op("AlterarApelido", p =>
            {
                var apelido = (p.S("apelido") ?? "").Trim();
                if (apelido.Length == 0)
                    throw new Erro("Informe o apelido.");
                Paciente(p).Apelido = apelido;
                return Ok;
            });
            Op("Registrar", Registrar, true);
            Op("Logoff", p =>
            {
                Store.Sessoes_App.Remove(p.SessionId);
                return Ok;
            });
            Op("InserirDependente", InserirDependente);
            Op("ExcluirDependente", p =>
            {
                var pac = Paciente(p);
                var d = pac.Dependentes.FirstOrDefault(x => x.Id == p.I("dependenteId")) ?? throw new Erro("Dependente não encontrado.");
                pac.Dependentes.Remove(d);
                return Ok;
            });
            Op("TermoDeUsoFoiAssinado", p => Paciente(p).TermoAssinado ? Ok : "nao");
            Op("AssinarTermoDeUso", p =>
            {
                var pac = Paciente(p);
                if (Store.TermoDeUso != null && p.I("contratoId") != (int)Store.TermoDeUso["Id"])
                    throw new Erro("Termo de uso não encontrado.");
                pac.TermoAssinado = true;
                pac.PrecisoAceitarTermos = false;
                return Ok;
            });
            Op("RejeitarTermoDeUso", p =>
            {
                var pac = Paciente(p);
                pac.TermoAssinado = false;
                pac.PrecisoAceitarTermos = true;
                return Ok;
            });
        }

        // ---- account ----

        string EsqueciSenha(Pedido p)
        {
            var c = Store.ContaPorLogin(p.S("email")) ?? throw new Erro("E-mail não cadastrado.");
            EnviarRecuperacao(c);
            return Ok;
        }

        string EsqueciSenhaCpf(Pedido p)
        {
            var cpf = Store.Digitos(p.S("cpf"));
            var c = Store.Contas.FirstOrDefault(x => Store.Digitos(x.Cpf) == cpf && cpf.Length > 0) ?? throw new Erro("CPF não cadastrado.");
            EnviarRecuperacao(c);
            return c.Email;
        }

        void EnviarRecuperacao(Conta c)
        {
            var token = Guid.NewGuid().ToString("N");
            c.Logs.Add(new JObject { ["RecuperarSenha"] = token });
            Store.Enviar(c.Email, "Recuperação de senha", "Para criar uma nova senha acesse " + Store.BaseUrl + "RecuperarSenha.aspx?token=" + token);
        }

        string AlterarSenha(Pedido p)
        {
            var c = p.Conta;
            if (!string.Equals(p.S("email"), c.Email, StringComparison.OrdinalIgnoreCase))
                throw new Erro("Usuário inválido.");
            if (p.S("oldPass") != c.Senha)
                throw new Erro("Senha atual incorreta.");
            var nova = p.S("newPass") ?? "";
            if (nova.Length < 6)
                throw new Erro("A nova senha deve ter pelo menos 6 caracteres.");
            c.Senha = nova;
            return Ok;
        }

        string AlterarEmail(Pedido p)
        {
            var novo = (p.S("newEmail") ?? "").Trim();
            if (!novo.Contains("@"))
                throw new Erro("E-mail inválido.");
            if (Store.Contas.Any(x => x != p.Conta && string.Equals(x.Email, novo, StringComparison.OrdinalIgnoreCase)))
                throw new Erro("Este e-mail já está cadastrado.");
            p.Conta.Email = novo;
            return Ok;
        }

        string Registrar(Pedido p)
        {
            var email = (p.S("email") ?? "").Trim();
            var senha = p.S("senha") ?? "";
            if (!email.Contains("@"))
                throw new Erro("E-mail inválido.");
            if (senha.Length < 6)
                throw new Erro("A senha deve ter pelo menos 6 caracteres.");
            if (Store.Contas.Any(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase)))
                throw new Erro("Este e-mail já está cadastrado.");
            var pac = new Paciente
            {
                Id = Store.NovoId(),
                Email = email,
                Senha = senha,
                Apelido = p.S("apelido"),
                Nome = p.S("apelido"),
                PrecisoAceitarTermos = true,
            };
            pac.IdChatUser = Store.NovoId();
            var profissao = (JObject)Store.WhiteLabel["Profissoes"]?.FirstOrDefault(x => (int)x["Id"] == p.I("profissaoId")) ?? (JObject)Store.WhiteLabel["Profissoes"]?.First;
            if (profissao != null)
                pac.Profissoes.Add(new JObject { ["Tipo"] = profissao["TipoProfissao"], ["Id"] = profissao["Id"], ["Disponivel"] = true, ["Preenchido"] = false, ["FazerMapeamento"] = false });
            Store.Pacientes.Add(pac);
            return pac.Id.ToString();
        }

        // ---- billing ----

        string AplicarCupom100(Pedido p)
        {
            var pac = Paciente(p);
            var cupom = Store.Cupons.FirstOrDefault(x => (int)x["Id"] == p.I("cupomid")) ?? throw new Erro("Cupom não encontrado.");
            var plano = Store.Plano(p.I("planoId")) ?? throw new Erro("Plano não encontrado.");
            Cobrar();
            if (ComDesconto(cupom, (decimal)plano["Valor"]) > 0 || !CupomValePara(cupom, plano))
                throw new Erro("Este cupom não cobre o valor do plano.");
            AplicarPlano(pac, plano, 0, 0);
            return Ok;
        }

        /// <summary>
        /// The price after the coupon: TipoDesconto 1 takes off a fixed amount, any other value a
        /// percentage (as the app's plan card shows it).
        /// </summary>
        public static decimal ComDesconto(JObject cupom, decimal valor)
        {
            var desconto = (decimal)cupom["Desconto"];
            var novo = (int?)cupom["TipoDesconto"] == 1 ? valor - desconto : valor * (100 - desconto) / 100;
            return Math.Max(0, novo);
        }

        public static bool CupomValePara(JObject cupom, JObject plano)
        {
            var planos = cupom["Planos"] as JArray;
            return planos == null || planos.Count == 0 || planos.Any(x => (int)x == (int)plano["Id"]);
        }

        /// <summary>
        /// A plan paid by the patient's employer: only for a company patient and a corporate plan.
        /// </summary>
        string AplicarPlanoCorporativo(Pedido p)
        {
            var pac = Paciente(p);
            var plano = Store.Plano(p.I("planoId")) ?? throw new Erro("Plano não encontrado.");
            if ((bool?)plano["Corporativo"] != true || !pac.Corporativo || pac.Empresa == null)
                throw new Erro("Este plano é exclusivo para colaboradores de empresas conveniadas.");
            AplicarPlano(pac, plano, 0, 0);
            return Ok;
        }

        void AplicarPlano(Paciente pac, JObject plano, int formaPagamento, decimal valor)
        {
            pac.PlanoId = (int)plano["Id"];
            pac.PlanoInicio = Relogio.Agora;
            pac.RecorrenciaAtiva = true;
            pac.DataCancelamento = null;
            Store.AdicionarCreditos(pac, (int?)plano["QtdCreditos"] ?? 0, pac.PlanoId, null, valor, (int?)plano["ValidadeCreditosDias"] ?? 60);
            if (formaPagamento > 0)
                Cobranca(pac, formaPagamento, valor, (string)plano["Nome"]);
        }

        void Cobranca(Paciente pac, int forma, decimal valor, string descricao)
        {
            var id = Store.NovoId();
            pac.Cobrancas.Add(new JObject
            {
                ["Id"] = id,
                ["DataCobranca"] = Relogio.Instante(Relogio.Agora),
                // A bank slip is issued now and paid later: it stays scheduled (1) until then.
                ["DataPagamento"] = forma == 2 ? null : Relogio.Instante(Relogio.Agora),
                ["Status"] = forma == 2 ? 1 : 2,
                ["Valor"] = valor,
                ["Mensagem"] = forma == 2 ? "Aguardando o pagamento do boleto." : "Pagamento aprovado.",
                ["FormaPagamentoId"] = forma,
                ["CodigoFaturaLegado"] = "F" + id,
                ["PacientePlanoId"] = pac.PlanoId ?? 0,
                ["SecureId"] = forma == 2 ? Store.BaseUrl + "Boleto.aspx?id=" + id : null,
                ["DataLimiteFatura"] = Relogio.Instante(Relogio.Agora.AddDays(3)),
                ["PromocaoVendaId"] = null,
                ["Bandeira"] = forma == 1 ? "VISA" : null,
                ["NumeroCartao"] = forma == 1 ? "**** " + (pac.TokenCartao ?? "0000").Substring(Math.Max(0, (pac.TokenCartao ?? "0000").Length - 4)) : null,
                ["NomePagador"] = pac.Nome,
                ["Plano"] = descricao,
            });
            if (forma == 2)
                Store.Enviar(pac.Email, "Boleto " + descricao, "Pague o boleto de " + valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " até " + Relogio.Brasilia(Relogio.Agora.AddDays(3)).ToString("dd/MM/yyyy") + ": " + Store.BaseUrl + "Boleto.aspx?id=" + id);
        }

        string ComprarCreditos(Pedido p, int forma)
        {
            var pac = Paciente(p);
            var pacote = Store.PlanoVideoChamada(p.I("planoId")) ?? throw new Erro("Pacote não encontrado.");
            if (!pac.PermiteComprarCreditosExtras)
                throw new Erro("Seu plano não permite comprar sessões extras.");
            Cobrar();
            var qtd = (int)pacote["QtdCreditos"];
            Store.AdicionarCreditos(pac, qtd, null, (int)pacote["Id"], (decimal)pacote["Valor"], 90);
            Cobranca(pac, forma, (decimal)pacote["Valor"], (string)pacote["Nome"]);
            return Ok;
        }

        string ComprarPlano(Pedido p, int forma)
        {
            var pac = Paciente(p);
            var plano = Store.Plano(p.I("planoId")) ?? throw new Erro("Plano não encontrado.");
            var valor = (decimal)plano["Valor"];
            var cupomTexto = (p.S("cupom") ?? "").Trim();
            Cobrar();
            if (cupomTexto.Length > 0)
            {
                var cupom = Store.Cupons.FirstOrDefault(x => string.Equals((string)x["CupomPromocional"], cupomTexto, StringComparison.OrdinalIgnoreCase) && (bool?)x["Ativo"] == true);
                if (cupom != null && CupomValePara(cupom, plano))
                    valor = ComDesconto(cupom, valor);
            }
            AplicarPlano(pac, plano, forma, valor);
            return Ok;
        }

        string CriarTokenCartao(Pedido p)
        {
            var pac = Paciente(p);
            var cartao = Store.Digitos(p.S("cartao"));
            if (cartao.Length < 13 || string.IsNullOrWhiteSpace(p.S("titular")) || Store.Digitos(p.S("cvv")).Length < 3)
                throw new Erro("Dados do cartão inválidos.");
            Cobrar();
            pac.TokenCartao = "card_" + Guid.NewGuid().ToString("N").Substring(0, 12) + cartao.Substring(cartao.Length - 4);
            return pac.TokenCartao;
        }

        string CancelarPlano(Pedido p, string codigo, string motivo)
        {
            var pac = Paciente(p);
            if (pac.PlanoId == null || pac.PlanoId != p.I("planoId"))
                throw new Erro("Plano não encontrado.");
            pac.RecorrenciaAtiva = false;
            pac.DataCancelamento = Relogio.Agora;
            pac.Logs.Add(new JObject { ["CancelamentoPlano"] = pac.PlanoId, ["Codigo"] = codigo, ["Motivo"] = motivo });
            return Ok;
        }

        string AlterarRecorrencia(Pedido p, string codigo, string motivo)
        {
            var pac = Paciente(p);
            var ativo = p.B("ativo");
            if (pac.PlanoId == null)
                throw new Erro("Você não possui um plano.");
            if (ativo && !pac.RecorrenciaAtiva)
                Cobrar();
            pac.RecorrenciaAtiva = ativo;
            pac.DataCancelamento = ativo ? (DateTime?)null : Relogio.Agora;
            pac.Logs.Add(new JObject { ["Recorrencia"] = ativo, ["Codigo"] = codigo, ["Motivo"] = motivo });
            return Ok;
        }

        // ---- licence and activation ----

        /// <summary>
        /// What stops the patient from using messages or video now, as the app's
        /// StatusValidacaoAtivacao number (0 = released).
        /// </summary>
        public StatusAcesso StatusAcesso(Paciente pac)
        {
            if (pac.StandBy)
                return Server.StatusAcesso.ContaPausada;
            if (pac.Menor && !pac.DadosMenorConfirmado)
                return Server.StatusAcesso.AguardandoInfoMaiorResposavel;
            if (pac.NecessitaConfirmacaoAtivacao)
                return Server.StatusAcesso.SolicitarConfirmacao;
            if (pac.PrecisaRequisicaoMedica && (int?)pac.RequisicaoMedica?["StatusAtual"] != 2)
                return Server.StatusAcesso.SolicitarRequisicaoMedica;
            if (pac.SolicitarTokenPlanoSaude && !pac.TokenPlanoSaudeValidado)
                return Server.StatusAcesso.SolicitarTokenPlanoSaude;
            if (pac.ProfissionalId == null)
                return Server.StatusAcesso.ProfissionalIndisponivel;
            return Server.StatusAcesso.Liberado;
        }

        string VerificarElegibilidade(Pedido p)
        {
            var pac = Paciente(p);
            var empresa = Store.Empresas.FirstOrDefault(x => (int)x["Id"] == p.I("empresaId")) ?? throw new Erro("Empresa não encontrada.");
            var carteira = Store.Digitos(p.S("carteiraConvenio"));
            var elegivel = (empresa["Carteiras"] as JArray ?? new JArray()).Any(c => Store.Digitos((string)c["Numero"]) == carteira && carteira.Length > 0);
            if (!elegivel)
                throw new Erro("Carteira não elegível para este convênio.");
            pac.CarteiraConvenio = carteira;
            if (p.B("associarNaEmpresa"))
            {
                var dados = (JObject)empresa.DeepClone();
                dados.Remove("Carteiras");
                dados.Remove("Id");
                pac.Empresa = dados;
                pac.Corporativo = true;
                pac.SolicitarTokenPlanoSaude = (bool?)empresa["SolicitarTokenPlanoSaude"] == true;
            }
            return Ok;
        }

        string SolicitarToken(Pedido p)
        {
            var pac = Paciente(p);
            var senha = new Random().Next(100000, 999999).ToString();
            var token = new Random().Next(100000, 999999).ToString();
            pac.TokenPlanoSaude = senha + ":" + token;
            pac.TokenPlanoSaudeValidado = false;
            Store.Enviar(pac.Email, "Token do procedimento (app da operadora)", "Solicitação " + senha + ": token " + token);
            return "Solicitação " + senha;
        }

        string ValidarToken(Pedido p)
        {
            var pac = Paciente(p);
            if (pac.TokenPlanoSaude == null)
                throw new Erro("Solicite o procedimento primeiro.");
            var partes = pac.TokenPlanoSaude.Split(':');
            var senha = Store.Digitos(p.S("senha"));
            if ((senha.Length > 0 && senha != partes[0]) || (p.S("token") ?? "").Trim() != partes[1])
                throw new Erro("Token inválido.");
            pac.TokenPlanoSaudeValidado = true;
            return Ok;
        }

        string SalvarRequisicaoMedica(Pedido p)
        {
            var pac = Paciente(p);
            var arquivos = new JArray();
            var tipos = new[] { ("arquivoRequisicao", "nomeArquivoRequisicao", "mimeArquivoRequisicao", 2), ("arquivoCarteira", "nomeArquivoCarteira", "mimeArquivoCarteira", 3), ("arquivoDocPessoalFrente", "nomeArquivoDocPessoalFrente", "mimeArquivoDocPessoalFrente", 1), ("arquivoDocPessoalVerso", "nomeArquivoDocPessoalVerso", "mimeArquivoDocPessoalVerso", 1) };
            foreach (var (campo, nome, mime, tipo) in tipos)
            {
                var bytes = p.Bytes(campo);
                if (bytes.Length == 0)
                    throw new Erro("Envie todos os documentos.");
                var arq = new Arquivo { Nome = p.S(nome), Mime = p.S(mime), Conteudo = bytes, Data = Relogio.Agora };
                pac.ArquivosRequisicao.Add(arq);
                Store.Arquivos["arquivos/requisicao/" + arq.Chave] = arq;
                arquivos.Add(new JObject { ["TipoArquivo"] = tipo, ["Url"] = Store.BaseUrl + "Arquivos/requisicao/" + arq.Chave });
            }
            var id = (int?)pac.RequisicaoMedica?["Id"] ?? Store.NovoId();
            var status = (pac.RequisicaoMedica?["Status"] as JArray) ?? new JArray();
            status.Add(new JObject { ["Status"] = 1, ["Data"] = Relogio.Instante(Relogio.Agora), ["Observacao"] = "Documentos recebidos, aguardando aprovação." });
            pac.RequisicaoMedica = new JObject
            {
                ["Id"] = id,
                ["PacienteId"] = pac.Id,
                ["EspecialidadeId"] = 0,
                ["PacientePlanoId"] = pac.PlanoId ?? 0,
                ["CarteiraPlano"] = pac.CarteiraConvenio,
                ["Arquivos"] = arquivos,
                ["Status"] = status,
                ["StatusAtual"] = 1,
            };
            return Ok;
        }

        // ---- sessions ----

        string AgendarRecorrencia(Pedido p)
        {
            var pac = Paciente(p);
            var primeira = Store.Sessao(p.I("agendaId"));
            if (primeira == null || primeira.PacienteId != pac.Id || primeira.RecorrenciaId == null)
                throw new Erro("Agende primeiro a sessão desta recorrência.");
            var series = new System.Collections.Generic.List<Sessao> { primeira };
            if (p.B("agendarDupla"))
            {
                var dupla = Store.Sessao(p.I("idAgendaSessaoOriginal"));
                if (dupla != null && dupla.PacienteId == pac.Id && dupla.RecorrenciaId != null)
                    series.Add(dupla);
            }
            var fim = Visoes.ProximaRenovacao(Store, pac) ?? Relogio.Agora.AddDays(30);
            var total = 0;
            foreach (var origem in series)
            {
                var proximas = Store.Sessoes.Where(s => s.RecorrenciaId == origem.RecorrenciaId && s.Inicio > origem.Inicio && s.Inicio <= fim && s.PacienteId == null).OrderBy(s => s.Inicio).ToList();
                foreach (var s in proximas)
                {
                    if (Store.CreditoLivre(pac) == null)
                        break;
                    Store.Agendar(pac, s.Id);
                    total++;
                }
            }
            return total.ToString();
        }

        string Urgente(Pedido p, int status)
        {
            var pac = Paciente(p);
            var s = Store.Sessao(p.I("agendaId"));
            if (s == null || s.PacienteId != pac.Id || s.StatusAceite != 1)
                throw new Erro("Sessão não encontrada.");
            s.StatusAceite = status;
            if (status == 3)
            {
                var credito = pac.Creditos.FirstOrDefault(c => c.Id == s.CreditoId);
                if (credito != null)
                    credito.Utilizado = false;
                s.PacienteId = null;
                s.CreditoId = null;
                s.StatusAceite = null;
            }
            return Ok;
        }

        // ---- wellbeing, exercises, professional ----

        string Humor(Pedido p, string obs)
        {
            var pac = Paciente(p);
            var status = p.IOu(-1, "status");
            if (status < 0 || status > 2)
                throw new Erro("Humor inválido.");
            var hoje = Relogio.HojeBrasilia;
            var h = pac.Humores.FirstOrDefault(x => x.Dia == hoje);
            if (h == null)
            {
                h = new Humor { Dia = hoje };
                pac.Humores.Add(h);
            }
            h.MoodId = status;
            if (obs != null)
                h.Obs = obs;
            return Ok;
        }

        string AudioPossoTocar(Paciente pac, int audioId)
        {
            var ex = Store.Exercicios.FirstOrDefault(x => (int)x["Id"] == audioId) ?? throw new Erro("Áudio não encontrado.");
            if ((bool?)ex["NecessitaOuvirAnteriorParaLiberar"] != true)
                return Ok;
            var anterior = Store.Exercicios
                .Where(x => (int)x["CategoriaId"] == (int)ex["CategoriaId"] && (int)x["Ordem"] < (int)ex["Ordem"])
                .OrderByDescending(x => (int)x["Ordem"]).FirstOrDefault();
            if (anterior == null || pac.AudiosTocados.Contains((int)anterior["Id"]))
                return Ok;
            return "Ouça o áudio \"" + (string)anterior["Nome"] + "\" para liberar este.";
        }

        string TrocarProfissional(Pedido p)
        {
            var pac = Paciente(p);
            var atual = pac.ProfissionalId;
            if (atual == null)
                throw new Erro("Paciente sem Profissional");
            pac.Logs.Add(new JObject { ["TrocaProfissional"] = atual, ["Motivo"] = p.S("motivo"), ["Gostaria"] = p.S("gostariaTerapeuta") });
            pac.ProfissionalId = null;
            var novo = Store.Profissionais
                .Where(x => x.Id != atual && x.ProfissaoId == (Store.Profissional(atual)?.ProfissaoId ?? 1) && !pac.HistoricoProfissionais.Contains(x.Id))
                .OrderBy(x => Store.Pacientes.Count(y => y.ProfissionalId == x.Id))
                .FirstOrDefault()
                ?? Store.Profissionais.FirstOrDefault(x => x.Id != atual);
            if (novo != null && !novo.PacientesPendentes.Contains(pac.Id))
                novo.PacientesPendentes.Add(pac.Id);
            return Ok;
        }

        string AvaliarProfissional(Pedido p, bool compartilhar)
        {
            var pac = Paciente(p);
            var pro = Store.Profissional(p.I("psicologoId")) ?? throw new Erro("Profissional não encontrado.");
            var nota = p.I("nota");
            if (nota < 1 || nota > 5)
                throw new Erro("Nota inválida.");
            pro.AvaliacoesRecebidas.Add(new JObject
            {
                ["PacienteId"] = pac.Id,
                ["NomePaciente"] = pac.Apelido,
                ["Obs"] = compartilhar ? ((p.S("titulo") ?? "") + " " + (p.S("avaliacao") ?? "")).Trim() : "",
                ["Nota"] = nota,
                ["DataAvaliacao"] = Relogio.Instante(Relogio.Agora),
            });
            pro.Nota = Math.Round(pro.AvaliacoesRecebidas.Average(x => (double)x["Nota"]), 1);
            pac.SolicitarAvalicaoAoLogar = false;
            return Ok;
        }

        string InserirDependente(Pedido p)
        {
            var pac = Paciente(p);
            var nome = (p.S("nomeCompleto") ?? "").Trim();
            var cpf = Store.Digitos(p.S("cpf"));
            if (nome.Length == 0)
                throw new Erro("Informe o nome completo.");
            if (cpf.Length != 11)
                throw new Erro("CPF inválido.");
            if (pac.Dependentes.Any(d => d.Cpf == cpf) || Store.Digitos(pac.Cpf) == cpf)
                throw new Erro("Este CPF já foi indicado.");
            pac.Dependentes.Add(new Dependente
            {
                Id = Store.NovoId(),
                Email = p.S("email"),
                Cpf = cpf,
                NomeCompleto = nome,
                DataNascimento = Relogio.Ler(p.S("dataNascimento")),
                GrauParentesco = p.I("grauParentesco"),
                GrauParentescoOutro = p.S("grauParentescoOutro"),
                Telefone = p.S("telefone"),
                DataIndicacao = Relogio.Agora,
                StatusId = 20,
            });
            return Ok;
        }
    }

    /// <summary>
    /// The app's StatusValidacaoAtivacao numbers.
    /// </summary>
    enum StatusAcesso
    {
        Liberado = 0,
        SolicitarConfirmacao = 1,
        SolicitarRequisicaoMedica = 2,
        ProfissionalIndisponivel = 3,
        AguardandoInfoMaiorResposavel = 5,
        SolicitarTokenPlanoSaude = 10,
        ContaPausada = 12,
    }
}
