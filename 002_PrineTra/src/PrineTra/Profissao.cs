namespace PrineTra
{
    /// <summary>
    /// A profession the white label offers (WhiteLabelInfo.Profissoes), with its look and links.
    /// Disponivel, FazerMapeamento and Preenchido are copied from the logged patient's
    /// ProfessionInfo.
    /// </summary>
    public class Profissao
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// URL of the icon.
        /// </summary>
        public string Icone { get; set; }

        /// <summary>
        /// Gradient colours, "#RRGGBB".
        /// </summary>
        public string CorInicial { get; set; }

        public string CorFinal { get; set; }

        /// <summary>
        /// A ProfissoesImplementadas value.
        /// </summary>
        public int TipoProfissao { get; set; }

        /// <summary>
        /// Web form where the patient fills this profession's registration.
        /// </summary>
        public string UrlCadastro { get; set; }

        public bool PermiteAgruparSessoes { get; set; }

        public bool PermiteAtendimentoImediato { get; set; }

        public bool Disponivel { get; set; }

        public bool FazerMapeamento { get; set; }

        public bool Preenchido { get; set; }
    }
}
