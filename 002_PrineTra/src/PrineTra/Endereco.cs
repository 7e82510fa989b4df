/*
 * Holds a full postal address with a nickname and a reference; Latitude and Longitude are strings,
 * so any numeric parsing is left to callers.
 */
namespace PrineTra
{
	public class Endereco
	{

		public int Id { get; set; }

		public string Logradouro { get; set; }

		public string CEP { get; set; }

		public string Bairro { get; set; }

		public string Cidade { get; set; }

		public string Estado { get; set; }

		public string Numero { get; set; }

		public string Complemento { get; set; }

		public string Apelido { get; set; }

		public string Referencia { get; set; }

		public string Latitude { get; set; }

		public string Longitude { get; set; }
	}
}
