/*
 * Holds one profession's availability, mapping and minimum-age settings as User.Professions
 * entries carry them.
 */
namespace PrineTra
{
	public class ProfessionInfo
	{
		public int Tipo { get; set; }

		public bool Preenchido { get; set; }

		public bool Disponivel { get; set; }

		public int Id { get; set; }

		public bool FazerMapeamento { get; set; }

        public bool MapeamentoExpirado { get; set; }

        public int IdadeMinima { get; set; }

        public string UrlMapeamento { get; set; }

        public string UrlAnamnese { get; set; }

        public ProfissoesImplementadas TipoProfissao
		{
			get
			{
				// Plain cast with no range check: an unlisted Tipo becomes an unnamed
				// ProfissoesImplementadas value instead of throwing.
				return (ProfissoesImplementadas)this.Tipo;
			}
		}
	}
}
