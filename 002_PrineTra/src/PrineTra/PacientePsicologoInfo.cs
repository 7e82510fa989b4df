/*
 * Holds one patient's record: nickname, chat user id, renewal, cancellation and access dates kept
 * as strings, unread message count, company, notes, Dass records and form evaluations. Beyond a
 * default list and display text, it has no behavior.
 */
using System;
using System.Collections.Generic;

namespace PrineTra
{
    public class PacientePsicologoInfo
    {
        public PacientePsicologoInfo()
        {
            // Only Anotacoes is created here; Daas and AvaliacoesFormularios stay null until
            // assigned.
            this.Anotacoes = new List<PatientNote>();
        }

        public override string ToString()
        {
            // The display text is the nickname, so a null Apelido returns null.
            return this.Apelido;
        }

        public Guid Uuid { get; set; }

        public string Apelido { get; set; }

        public int Id { get; set; }

        public int? IdChatUser { get; set; }

        public bool NeedsNewKey { get; set; }

        public string DataCancelamento { get; set; }

        public string DataProximaRenovacao { get; set; }

        public int QtdMsgNaoLidas { get; set; }

        public bool RecorrenciaAtiva { get; set; }

        public Empresa Empresa { get; set; }

        public string DataUltimaAtivacao { get; set; }

        public bool PlanoAtualSuportaChat { get; set; }

        public string DataUltimoAcesso { get; set; }

        public List<PatientNote> Anotacoes { get; set; }

        public List<Dass> Daas { get; set; }

        public List<PatientEvaluation> AvaliacoesFormularios { get; set; }

        public bool Menor { get; set; }

        public bool StandBy { get; set; }

        public int ConfiguracaoDass { get; set; }

    }
}
