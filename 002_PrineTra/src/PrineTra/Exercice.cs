/*
 * Holds one exercise entry: ids, names, media URLs, active flag, order and category.
 * NecessitaOuvirAnteriorParaLiberar is only a flag here, with no check attached.
 */
namespace PrineTra
{
	public class Exercice
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string AudioUrl { get; set; }
		public string ThumbUrl { get; set; }
		public int WhiteLabelId { get; set; }
		public string Nome { get; set; }
		public string Url { get; set; }
		public bool Ativo { get; set; }
		public int Ordem { get; set; }
		public bool NecessitaOuvirAnteriorParaLiberar { get; set; }
		public int CategoriaId { get; set; }
		public string CategoriaNome { get; set; }
	}
}
