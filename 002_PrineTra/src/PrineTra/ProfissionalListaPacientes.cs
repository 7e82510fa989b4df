/*
 * Data holder for one patient entry in a professional's list: nickname, ids, dates kept as
 * strings, unread message count and status flags.
 */
namespace PrineTra
{
    public class ProfissionalListaPacientes
    {
        /// <summary>
        /// Anything that displays the object through ToString shows Apelido, or null when it is
        /// unset.
        /// </summary>
        public override string ToString()
        {
            return Apelido;
        }

        public string Apelido { get; set; }

        public int Id { get; set; }

        public int IdChatUser { get; set; }

        public string DataCancelamento { get; set; }

        public string DataProximaRenovacao { get; set; }

        public int QtdMsgNaoLidas { get; set; }

        public bool RecorrenciaAtiva { get; set; }

        public Empresa Empresa { get; set; }

        public string DataUltimaAtivacao { get; set; }

        public string DataUltimoAcesso { get; set; }

        public bool Menor { get; set; }

        public bool StandBy { get; set; }

        public bool NeedsNewKey { get; set; }

        public bool PlanoAtualSuportaChat { get; set; }
    }
}
