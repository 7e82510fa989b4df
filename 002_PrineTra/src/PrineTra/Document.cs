/*
 * Holds a document's Id, Titulo and Html body as plain properties.
 */
namespace PrineTra
{
	public class Document
	{
		public int Id { get; set; }

		public string Html { get; set; }

		public string Titulo { get; set; }

	}
}
