using System;
using System.Collections.Generic;

namespace PrineTra
{
    /// <summary>
    /// The logged patient's own record (MeusDados): what the professional sees of them plus their
    /// address, plan, credits, sessions, forms and the account switches the home screen acts on.
    /// </summary>
    public class Patient : PacientePsicologoInfo
    {
        /// <summary>
        /// Starts the session and credit lists empty, as the home screen and the background check
        /// query them straight away.
        /// </summary>
        public Patient()
        {
            this.VideoChatInfo = new List<VideoChatInfo>();
            this.Creditos = new List<Credito>();
        }

        public Endereco Endereco { get; set; }

        /// <summary>
        /// Null when the patient has no plan.
        /// </summary>
        public Plan PlanoAtual { get; set; }

        public bool PossuiPlano { get; set; }

        public bool Corporativo { get; set; }

        public string TokenPagamento { get; set; }

        public List<FormularioNutricao> FormularioNutricao { get; set; }

        public List<FormularioOrientacaoFisica> FormularioOrientacaoFisica { get; set; }

        public List<Credito> Creditos { get; set; }

        public int QtdCreditosDisponiveis { get; set; }

        public bool PermiteComprarCreditosExtras { get; set; }

        public bool PossibilitaCobrancaExterna { get; set; }

        public string UrlCobrancaExterna { get; set; }

        public List<VideoChatInfo> VideoChatInfo { get; set; }

        public int QtdDiasApagarHistorico { get; set; }

        /// <summary>
        /// Until when the patient's professional is away; null when they are not.
        /// </summary>
        public DateTime? DataAusenciaProfissional { get; set; }

        public bool DadosMenorConfirmado { get; set; }

        /// <summary>
        /// A ResponsavelStatus value.
        /// </summary>
        public int StatusDadosMenor { get; set; }

        public bool ContatoEmergencialPreenchido { get; set; }

        public bool SolicitarAvalicaoAoLogar { get; set; }

        public string TextoPrimeiroAcesso { get; set; }

        public bool NecessitaConfirmacaoAtivacao { get; set; }
    }
}
