/*
 * Pairs a Token string with the int MessageId it refers to.
 */
namespace PrineTra
{
	public class ChatMessageConfirmation
	{
		public string Token { get; set; }

		public int MessageId { get; set; }
	}
}
