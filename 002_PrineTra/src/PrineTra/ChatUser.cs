/*
 * Describes a chat participant by numeric id, name and a CryptoKey string.
 */
namespace PrineTra
{
	public class ChatUser
	{
		public int IdChatUser { get; set; }

		public string Name { get; set; }

		public string CryptoKey { get; set; }
	}
}
