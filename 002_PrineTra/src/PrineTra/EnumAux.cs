/*
 * Defines the enumerations shared across the app, from status sets such as StatusPagamento and
 * StatusPaciente to small option sets. Most members carry a System.ComponentModel Description
 * attribute holding a display label, and most set explicit numbers. Moving a declaration therefore
 * changes no value, while editing a number changes what any stored or converted integer maps to.
 * Casting an integer with no named member to one of these types yields an unnamed value instead of
 * throwing.
 */
using System.ComponentModel;

namespace PrineTra
{	
	/// <summary>
	/// Starts at 1, so default(AgendamentoStatusAceite), the value of an unset field, is 0 and
	/// matches no named member; the same holds for every enum here whose lowest value is above 0.
	/// </summary>
	public enum AgendamentoStatusAceite
	{
		[Description("Pendente")]
		Pendente = 1,
		[Description("Aprovado")]
		Aprovado = 2,
		[Description("Recusado")]
		Recusado = 3,
		[Description("Cancelado")]
		Cancelado = 4
	}

	public enum RequisicaoMedicaStatus
	{
		[Description("Aguardando Aprovação")]
		AguardandoAprovacao = 1,
		[Description("Aprovada")]
		Aprovada = 2,
		[Description("Recusada")]
		Recusada = 3,
		[Description("Finalizada")]
		Finalizada = 4,
		[Description("Pendente Informação")]
		PendenteInformacao = 5,
		[Description("Bloqueada")]
		Bloqueada = 6
	}

	public enum StatusChamadaAtendimento
	{
		[Description("Chamando")]
		Chamando = 1,
		[Description("Aceitou")]
		Aceitou = 2,
		[Description("Em Curso")]
		EmCurso = 3,
		[Description("Finalizado")]
		Finalizado = 4,
		[Description("Recusou")]
		Recusou = 5,
		[Description("Não Respondeu")]
		NaoRespondeu = 6,
		[Description("Expirado")]
		Expirado = 7
	}

	/// <summary>
	/// Starts at 0, so an unset field reads as Indisponivel.
	/// </summary>
	public enum ConfiguracaoDass
    {
		[Description("Indisponível")]
		Indisponivel = 0,
		[Description("Obrigatório")]
		Obrigatorio = 1,
		[Description("Opcional")]
		Opcional = 2,
		[Description("Indisponível fazer Match")]
		IndisponivelFazerMatch = 3,
	}
    
	public enum ProfissoesImplementadas
	{
		[Description("Psicologia")]
		Psicologia = 1,
		[Description("Jurídico")]
		Juridico = 2,
		[Description("Financeiro")]
		Financeiro = 3,
		[Description("Social")]
		Social = 4,
		[Description("Nutrição")]
		Nutricao = 5,
		[Description("Medicina")]
		Medicina = 6,
		[Description("Coach")]
		Coach = 7,
		[Description("Personal Training")]
		PersonalTraining = 8,
		[Description("Orientação Física")]
		OrientacaoFisica = 9
	}

	/// <summary>
	/// Unlike most enums here, these members carry no Description attribute.
	/// </summary>
	public enum FormaPagamento
	{
		CartaoCredito = 1,
		Boleto = 2
	}

	/// <summary>
	/// Numbered in steps of 10, so a cast from, say, 25 gives an unnamed value.
	/// </summary>
	public enum GrauParentesco
	{
		[Description("Cônjuge")]
		Conjuge = 10,
		[Description("Companheiro(a)")]
		Companheiro = 20,
		[Description("Filho(a)")]
		Filho = 30,
		[Description("Dependente legal")]
		DependenteLegal = 40,
		[Description("Outros")]
		Outros = 50
	}

	/// <summary>
	/// Also numbered in steps of 10, from 10 to 30.
	/// </summary>
	public enum LiberacaoAtendimentoMenor
	{
		[Description("Pendente")]
		Pendente = 10,
		[Description("Liberado")]
		Liberado = 20,
		[Description("SolicitarAnuencia")]
		SolicitarAnuencia = 30
	}

	/// <summary>
	/// Starts at 0, so an unset field reads as AguardandoAprovacao.
	/// </summary>
	public enum ResponsavelStatus
	{
		[Description("Aguardando Aprovação do Responsável")]
		AguardandoAprovacao = 0,
		[Description("Documentação Pendente")]
		DocumentacaoPendente = 1,
		[Description("Aprovado")]
		Aprovado = 2,
		[Description("Reprovado")]
		Reprovado = 3,
		[Description("Responsável Aceitou os Termos")]
		AceitouTermos = 4,
		[Description("Responsável Recusou os Termos")]
		RecusouTermos = 5,
		[Description("Aguardando Aprovação do Profissional")]
		AguardandoAprovacaoProfissional = 6,		
		[Description("Cadastro Finalizado")]
		CadastroFinalizado = 7
	}

	/// <summary>
	/// Steps of 10, so default 0 is not a named status.
	/// </summary>
	public enum StatusDependente
	{
		[Description("Aprovado")]
		Aprovado = 10,
		[Description("Aguardando Aprovação")]
		AguardandoAprovacao = 20,
		[Description("Negado pelo Moderador")]
		NegadoPeloModerador = 30,
		[Description("Cancelado")]
		Cancelado = 40
	}

	/// <summary>
	/// Numbered 1 to 9 in declaration order.
	/// </summary>
	public enum StatusPagamento
	{
		[Description("Agendado")]
		Agendado = 1,
		[Description("Pago")]
		Pago = 2,
		[Description("Cancelado")]
		Cancelado = 3,
		[Description("Erro")]
		Erro = 4,
		[Description("Aguardando Gateway")]
		AguardandoRespostaGateway = 5,
		[Description("Estornado")]
		Estornado = 6,
		[Description("Pago Parcial")]
		PagoParcial = 7,
		[Description("Expirado")]
		Expirado = 8,
		[Description("Autorizado")]
		Autorizado = 9
	}

	public enum TipoContatoEmergencia
	{
		[Description("Cônjuge/Companheiro")]
		ConjugeCompanheiro = 10,
		[Description("Familiar")]
		Familiar = 20,
		[Description("Amigo")]
		Amigo = 30,
	}

	/// <summary>
	/// Values are not in declaration order: 0 to 12, then 100 to 102, with AguardandoProfissional
	/// and SolicitarAnuencia lacking a Description. An unset field reads as Liberado.
	/// </summary>
	public enum StatusValidacaoAtivacao
	{
		[Description("Liberado")]
		Liberado = 0,
		[Description("Solicitar Confirmação")]
		SolicitarConfirmacao = 1,
		[Description("Solicitar Requisição Médica")]
		SolicitarRequisicaoMedica = 2,
		[Description("Profissional Indisponível")]
		ProfissionalIndisponivel = 3,
		[Description("Problema ao logar")]
		ProblemaLogar = 4,
		[Description("Aguardando informação do responsável")]
		AguardandoInfoMaiorResposavel = 5,
		[Description("Plano não suporta Mensagens")]
		PlanoNaoSuportaChat = 6,
		[Description("Aguardando cobrança externa")]
		AguardandoCobrancaExterna = 7,
		[Description("Fazer Anamnese")]
		FazerAnamnese = 8,
		[Description("Fazer mapeamento")]
		FazerMapeamento = 9,
		[Description("Solicitar Token Plano de Saúde")]
		SolicitarTokenPlanoSaude = 10,
		[Description("Resitrição de Idade na Profissão")]
		RestricaoIdadeDaProfissao = 11,
		[Description("Problema Genérico")]
		ProblemaGenerico = 100,
		/// <summary>
		/// Carries no Description attribute.
		/// </summary>
		AguardandoProfissional = 101,
		/// <summary>
		/// Shares 11 with RestricaoIdadeDaProfissao, so the two compare equal, a switch cannot hold
		/// case labels for both, and ToString on 11 may return either name.
		/// </summary>
		[Description("Aguardando liberação do profissional")]
		AguardandoLiberacaoProfissional = 11,
		SolicitarAnuencia = 102,
		/// <summary>
		/// Declared last, but its 12 sits below the 100-range members.
		/// </summary>
		[Description("Conta Pausada")]
		ContaPausada = 12
	}

	public enum StatusPaciente
	{
		[Description("Ativo")]
		Ativo = 1,
		[Description("Inativo")]
		Inativo = 2,
		[Description("Cancelado")]
		Cancelado = 3,
		[Description("Incompleto")]
		Incompleto = 4,
		[Description("Preenchendo Formulário")]
		PreenchendoFormulario = 5,
		[Description("Aguardando Plano")]
		AguardandoPlano = 6,
		[Description("Aguardando Pagamento")]
		AguardandoPagamento = 7,
		[Description("Confirmando Pagamento")]
		AguardandoConfirmacaoPagamento = 8,
		[Description("Aguardando Confirmação Email")]
		AguardandoConfirmacaoEmail = 9
	}

	/// <summary>
	/// No Description attributes; the numbers start at 1.
	/// </summary>
	public enum TipoAtendimento
	{
		Mensagem = 1,
		VC = 2
	}

	public enum TipoDocumento
	{
		[Description("Identificação")]
		Identificacao = 1,
		[Description("Requisição Médica")]
		RequisicaoMedica = 2,
		[Description("Carteira Convênio")]
		CarteiraConvenio = 3
	}

	/// <summary>
	/// Starts at 0, so an unset field reads as Msg; NotificacoesAdapter and TemasAdapter carry
	/// these values in their NotificationActionChoosed events.
	/// </summary>
	public enum TipoNotificacoes
	{
		[Description("Mensagem")]
		Msg = 0,
		[Description("VideoChamada")]
		Vc = 1,
		[Description("Sistema")]
		Sistema = 2,
		[Description("Conteúdo Educacional")]
		ConteudoEducacional = 3,
		[Description("Novidades e Descontos")]
		NovidadesDescontos = 4,
		[Description("Evolução na Plataforma")]
		EvolucaoPlataforma = 5,
		[Description("Profissional logou na plataforma")]
		ProfissionalLogou = 6
	}

	/// <summary>
	/// Numbered 1 to 4; a trailing comma after the last member is allowed.
	/// </summary>
	public enum TipoPlano
	{
		[Description("B2C - Pago pelo cliente")]
		B2C = 1,
		[Description("B2B - Pago pela empresa")]
		B2B = 2,
		[Description("B2B - Coparticipação")]
		Coparticipacao = 3,
		[Description("B2B - Desconto em folha")]
		DescontoEmFolha = 4,
	}

	/// <summary>
	/// Numbers follow the network quality scale reported by JalraLia, from 0 unknown to 6 down.
	/// </summary>
	public enum AgoraQuality
	{
		/// <summary>
		/// Being 0, Unknown is also the value of an unset field; no member carries a Description.
		/// </summary>
		Unknown = 0,
		Excellent = 1,
		Good = 2,
		Poor = 3,
		Bad = 4,
		VeryBad = 5,
		Down = 6
	}

	/// <summary>
	/// Numbered 1 to 7 in declaration order.
	/// </summary>
	public enum ChecklistAtendimentoItem
	{
		[Description("Acolhimento")]
		Acolhimento = 1,
		[Description("Funcionamento Terapia Online")]
		FuncionamentoTerapiaOnline = 2,
		[Description("Queixa Inicial")]
		QueixaInicial = 3,
		[Description("Alinhamento de Expectativas")]
		AlinhamentoExpectativas = 4,
		[Description("Anamnese Completa")]
		AnamneseCompleta = 5,
		[Description("Anotações do Processo")]
		AnotacoesDoProcesso = 6,
		[Description("Conclusão do Processo")]
		ConclusaoDoProcesso = 7,
	}

	/// <summary>
	/// Starts at 1, so an unset field matches no status.
	/// </summary>
	public enum TokenStatus
	{
		[Description("Autorizado")]
		Autorizado = 1,
		[Description("Recusado")]
		Recusado = 2,
		[Description("Aguardando")]
		Aguardando = 3
	}

	/// <summary>
	/// No explicit numbers: xts128 is 0 and xts256 is 1, so inserting a member before xts256 would
	/// shift its value.
	/// </summary>
	public enum EncryptionType
	{
		xts128,
		xts256
	}

	/// <summary>
	/// Unknown is set to -1, so an unset field reads as Good, not Unknown; Unknown must be assigned
	/// explicitly.
	/// </summary>
	public enum Mood
	{ 
		Unknown = -1,
		Good = 0,
		Bad = 1,
		Ok = 2
	}

	/// <summary>
	/// Starts at 0, so an unset field reads as NaoUsar.
	/// </summary>
	public enum TipoSistemaAtivacao
	{
		[Description("Não Utilizar")]
		NaoUsar = 0,
		[Description("Ativação Imediata")]
		AtivacaoImediata = 1,
		[Description("Ativação na Utilização")]
		AtivacaoNaUtilizacao = 2
	}

	/// <summary>
	/// Declared as Diaria, Semanal, Mensal but numbered 3, 1, 2, so Enum.GetValues and any numeric
	/// sort give Semanal, Mensal, Diaria.
	/// </summary>
	public enum TipoRecorrencia
	{
		[Description("Diário")]
		Diaria = 3,
		[Description("Semanal")]
		Semanal = 1,
		[Description("Mensal")]
		Mensal = 2
	}
}
