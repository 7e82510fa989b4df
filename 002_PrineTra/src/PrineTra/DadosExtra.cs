/*
 * Holds a Pergunta and Resposta string pair plus an int Ordem, with no logic.
 */
namespace PrineTra
{
	public class DadosExtra
	{
		public string Pergunta { get; set; }
		public string Resposta { get; set; }
		public int Ordem { get; set; }
	}
}
