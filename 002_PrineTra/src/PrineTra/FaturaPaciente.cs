/*
 * One patient line of a Fatura; its amounts are double rather than decimal.
 */
namespace PrineTra
{
	public class FaturaPaciente
	{
		public string Plano { get; set; }

		public string Paciente { get; set; }

		public double Valor { get; set; }

		public int Dias { get; set; }

		public double ValorPrineTra { get; set; }
	}
}
