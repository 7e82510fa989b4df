// Stands in for the backend's data: the records the in-memory store keeps (accounts, sessions of
// the video agenda, credits, chat, uploads). Read from the seed file and changed by the app's calls.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Server
{
    class Conta
    {
        public int Id { get; set; }
        public Guid Uuid { get; set; } = Guid.NewGuid();
        public string Email { get; set; }
        public string Cpf { get; set; }
        public string Senha { get; set; }
        public string Nome { get; set; }
        public string Apelido { get; set; }
        public string Telefone { get; set; }
        public int IdChatUser { get; set; }
        public bool PrecisoAceitarTermos { get; set; }
        public List<JObject> Profissoes { get; set; } = new List<JObject>();

        // Chat keys: stored as the clients send them (the chat is end-to-end encrypted).
        public string ChavePrivada { get; set; }
        public string ChavePublica { get; set; }

        public string PushAndroid { get; set; }
        public string PushIos { get; set; }
        public DateTime? UltimoAcesso { get; set; }
        public DateTime? UltimoPing { get; set; }
        public List<JObject> Logs { get; set; } = new List<JObject>();

        public virtual string Papel => "";
    }

    class ContatoEmergencia
    {
        public string Nome { get; set; }
        public string Telefone { get; set; }
        public int TipoContato { get; set; }
        public string Obs { get; set; }
    }

    class Humor
    {
        public DateTime Dia { get; set; }
        public int MoodId { get; set; }
        public string Obs { get; set; }
    }

    class Credito
    {
        public int Id { get; set; }
        public DateTime DataCompra { get; set; }
        public DateTime? DataExpiracao { get; set; }
        public bool Utilizado { get; set; }
        public int? PlanoCreditoId { get; set; }
        public int? PlanoId { get; set; }
        public decimal ValorPago { get; set; }
        public int StatusPagamento { get; set; } = 2;
        public int TipoProfissao { get; set; } = 1;
    }

    class Dependente
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Cpf { get; set; }
        public string NomeCompleto { get; set; }
        public DateTime? DataNascimento { get; set; }
        public int GrauParentesco { get; set; }
        public string GrauParentescoOutro { get; set; }
        public string Telefone { get; set; }
        public DateTime DataIndicacao { get; set; }
        public int StatusId { get; set; } = 20;
    }

    class Arquivo
    {
        public string Nome { get; set; }
        public string Mime { get; set; }
        public byte[] Conteudo { get; set; }
        public DateTime Data { get; set; }
        public string Chave { get; set; } = Guid.NewGuid().ToString("N");
    }

    class Anotacao
    {
        public int Id { get; set; }
        public int ProfissionalId { get; set; }
        public string Texto { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataAtualizacao { get; set; }
    }

    class ItemChecklist
    {
        public int Tipo { get; set; }
        public DateTime? Data { get; set; }
    }

    class Paciente : Conta
    {
        public override string Papel => "Paciente";

        public int? ProfissionalId { get; set; }
        public int? UltimoProfissionalId { get; set; }
        public List<int> HistoricoProfissionais { get; set; } = new List<int>();
        public int? PlanoId { get; set; }
        public DateTime? PlanoInicio { get; set; }
        public bool RecorrenciaAtiva { get; set; } = true;
        public DateTime? DataCancelamento { get; set; }
        public JObject Empresa { get; set; }
        public JObject Endereco { get; set; }
        public bool Corporativo { get; set; }
        public bool PermiteComprarCreditosExtras { get; set; }
        public bool PossibilitaCobrancaExterna { get; set; }
        public string UrlCobrancaExterna { get; set; }
        public string TextoPrimeiroAcesso { get; set; }
        public int ConfiguracaoDass { get; set; }
        public bool SolicitarAvalicaoAoLogar { get; set; }
        public int QtdDiasApagarHistorico { get; set; }
        public DateTime? DataAusenciaProfissional { get; set; }
        public bool StandBy { get; set; }

        // Activation and licence checks of the plan's company.
        public bool NecessitaConfirmacaoAtivacao { get; set; }
        public bool PrecisaRequisicaoMedica { get; set; }
        public bool SolicitarTokenPlanoSaude { get; set; }
        public string TokenPlanoSaude { get; set; }
        public bool TokenPlanoSaudeValidado { get; set; }
        public JObject RequisicaoMedica { get; set; }
        public List<Arquivo> ArquivosRequisicao { get; set; } = new List<Arquivo>();
        public string CarteiraConvenio { get; set; }

        // Minor patient.
        public bool Menor { get; set; }
        public bool DadosMenorConfirmado { get; set; }
        public int StatusDadosMenor { get; set; }
        public string EmailResponsavel { get; set; }
        public bool Emancipado { get; set; }
        public List<Arquivo> ArquivosMenor { get; set; } = new List<Arquivo>();
        public List<JObject> HistoricoMenor { get; set; } = new List<JObject>();

        public ContatoEmergencia ContatoEmergencia { get; set; }
        public List<Humor> Humores { get; set; } = new List<Humor>();
        public List<Credito> Creditos { get; set; } = new List<Credito>();
        public List<Dependente> Dependentes { get; set; } = new List<Dependente>();
        public List<JObject> Cobrancas { get; set; } = new List<JObject>();
        public string TokenCartao { get; set; }
        public Dictionary<int, bool> Notificacoes { get; set; } = new Dictionary<int, bool>();
        public bool TermoAssinado { get; set; }

        // What the professional sees of the patient.
        public List<JObject> Anamnese { get; set; } = new List<JObject>();
        public List<JObject> InformacoesExtra { get; set; } = new List<JObject>();
        public List<JObject> Daas { get; set; } = new List<JObject>();
        public List<JObject> FormularioNutricao { get; set; } = new List<JObject>();
        public List<JObject> FormularioOrientacaoFisica { get; set; } = new List<JObject>();
        public List<JObject> AvaliacoesFormularios { get; set; } = new List<JObject>();
        public List<JObject> RespostasFormularioTroca { get; set; } = new List<JObject>();
        public List<string> Lembretes { get; set; } = new List<string>();
        public List<JObject> Avaliacoes { get; set; } = new List<JObject>();
        public List<int> AudiosTocados { get; set; } = new List<int>();
        public List<Anotacao> Anotacoes { get; set; } = new List<Anotacao>();
        public List<ItemChecklist> Checklist { get; set; } = new List<ItemChecklist>();
    }

    class Profissional : Conta
    {
        public override string Papel => "Psicologo";

        public string Resumo { get; set; }
        public string Foto { get; set; }
        public string[] Especialidades { get; set; } = new string[0];
        public string NumeroCRP { get; set; }
        public int QtdMaximoPacientes { get; set; } = 20;
        public JObject Endereco { get; set; }
        public string YouTubeVideo { get; set; }
        public double Nota { get; set; }
        public int TipoProfissao { get; set; } = 1;
        public int ProfissaoId { get; set; } = 1;
        public bool HabilitarVc { get; set; } = true;
        public bool AtendimentoImediato { get; set; }
        public int TempoVideoChamadaEmMinutos { get; set; } = 50;
        public int TempoIntervaloVideoChamadaEmMinutos { get; set; } = 10;
        public string InicioAtendimento { get; set; }
        public ModeloAgenda Agenda { get; set; }
        public List<int> PacientesPendentes { get; set; } = new List<int>();
        public List<JObject> Demonstrativos { get; set; } = new List<JObject>();
        public List<JObject> Faturas { get; set; } = new List<JObject>();
        public List<JObject> AvaliacoesRecebidas { get; set; } = new List<JObject>();
    }

    /// <summary>
    /// The professional's open video hours, from which the slots of the coming days are made.
    /// </summary>
    class ModeloAgenda
    {
        public int Dias { get; set; } = 30;
        public int[] DiasDaSemana { get; set; } = { 1, 2, 3, 4, 5 };
        public string[] Horarios { get; set; } = new string[0];
    }

    /// <summary>
    /// One slot of a professional's video agenda; booked when PacienteId is set.
    /// </summary>
    class Sessao
    {
        public int Id { get; set; }
        public int ProfissionalId { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public int? PacienteId { get; set; }
        public int? CreditoId { get; set; }
        public int? RecorrenciaId { get; set; }
        public int? StatusAceite { get; set; }
        public int NotaDoPaciente { get; set; }
        public int NotaDoTerapeuta { get; set; }
        public string ObsPaciente { get; set; }
        public string ObsTerapeuta { get; set; }
        public bool? PacienteCompareceu { get; set; }
        public bool? TerapeutaCompareceu { get; set; }
        public string TokenPaciente { get; set; }
        public string TokenProfissional { get; set; }
        public int MinutosPaciente { get; set; }
        public int MinutosProfissional { get; set; }
        public JObject AvaliacaoClinica { get; set; }
    }

    class Chamada
    {
        public int ChamadaId { get; set; }
        public int PacienteId { get; set; }
        public int ProfissionalId { get; set; }
        public List<int> ProfissionaisTentados { get; set; } = new List<int>();
        public DateTime Inicio { get; set; }
        public int Status { get; set; } = 1;
        public DateTime DataExpiracaoTentativaProfissional { get; set; }
        public DateTime DataExpiracaoChamada { get; set; }
        public int Profissao { get; set; } = 1;
        public string CodigoSala { get; set; }
        public string TokenPaciente { get; set; }
        public string TokenProfissional { get; set; }
        public bool EmMemoria { get; set; }
        public int DuracaoPaciente { get; set; }
        public int DuracaoProfissional { get; set; }
        public JObject AvaliacaoPaciente { get; set; }
        public JObject AvaliacaoProfissional { get; set; }
    }

    class MensagemChat
    {
        public int IdMessage { get; set; }
        public int IdUserFrom { get; set; }
        public int IdUserTo { get; set; }
        public string Message { get; set; }
        public string Token { get; set; }
        public DateTime MessageDate { get; set; }
        public bool Excluida { get; set; }
        public bool Atualizada { get; set; }
        public bool Lida { get; set; }
    }

    class Conversa
    {
        public int UsuarioA { get; set; }
        public int UsuarioB { get; set; }
        public string TokenA { get; set; }
        public string TokenB { get; set; }
    }

    class Anexo
    {
        public int Id { get; set; }
        public string Uuid { get; set; }
        public int De { get; set; }
        public int Para { get; set; }
        public string Token { get; set; }
        public string Tipo { get; set; }
        public System.IO.MemoryStream Dados { get; set; } = new System.IO.MemoryStream();
        public bool Cancelado { get; set; }
        public Dictionary<string, string> Extras { get; set; } = new Dictionary<string, string>();
    }
}
