/*
 * Describes a sellable plan with its pricing, recurrence and profession settings. DataFimDoPlano
 * computes where a period that starts on a given date ends, and ToString returns Nome.
 */
namespace PrineTra
{
	public class Plan
	{
		public int Id { get; set; }

		public string Nome { get; set; }

		public decimal Valor { get; set; }

		public bool Ativo { get; set; }

		public bool Apresentar { get; set; }

		public int Ordem { get; set; }

		public bool Brinde { get; set; }

		public string Descricao { get; set; }

		public int TipoRecorrencia { get; set; }

		public int QtdRecorrencia { get; set; }

		public string Contrato { get; set; }

		public bool Corporativo { get; set; }

		public bool ChatDisponivel { get; set; }

		public bool SolicitarConfirmacaoB2BNoUso { get; set; }

		public int? QtdCreditos { get; set; }

		public decimal? ValorDiaCartaoCredito { get; set; }

		public decimal? ValorDiaBoletoCredito { get; set; }

		public bool FuncionaComoPrograma { get; set; }

		public int TipoPlano { get; set; }

		public int ProfissaoId { get; set; }

		public string Profissao { get; set; }


		public System.DateTime DataFimDoPlano(System.DateTime dataEntrada)
        {
			var data = dataEntrada;

			// Casts the stored int; a value that matches no case falls through, and the input date
			// is returned unchanged.
			switch((PrineTra.TipoRecorrencia)this.TipoRecorrencia)
            {
				case PrineTra.TipoRecorrencia.Diaria:
					data = data.AddDays(this.QtdRecorrencia);
					break;
				case PrineTra.TipoRecorrencia.Semanal:
					// Weekly recurrence adds QtdRecorrencia times 7 days, so 2 gives 14 days.
					data = data.AddDays(this.QtdRecorrencia * 7);
					break;
                case PrineTra.TipoRecorrencia.Mensal:
					// AddMonths clamps to the last day of the target month, so a start on day 31
					// plus one month can land on day 30 or earlier.
					data = data.AddMonths(this.QtdRecorrencia);
					break;
            }

			return data;
		}

		public override string ToString()
		{
			return Nome;
		}
	}
}
