/*
 * Holds company settings: activation type, name, first-access text, an external billing flag with
 * its URL, and a video-chat app id.
 */
namespace PrineTra
{
	public class Empresa
	{
		public int TipoSistemaAtivacao { get; set; }

		public string Nome { get; set; }

		public string TextoPrimeiroAcesso { get; set; }

		public bool PossibilitaCobrancaExterna { get; set; }

		public string UrlCobrancaExterna { get; set; }

		public string VideoChatAppId { get; set; }
	}
}
