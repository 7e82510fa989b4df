/*
 * Holds an ordered, named hint; ToString returns Nome, so a null Nome displays as null.
 */
namespace PrineTra
{
	public class Hint
	{
		public int Id { get; set; }

		public int Ordem { get; set; }

		public string Nome { get; set; }

		public string Descricao { get; set; }

		public override string ToString()
		{
			return this.Nome;
		}
	}
}
