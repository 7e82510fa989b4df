/*
 * Bundles a conversation array, the chat user info and the login credentials for one chat session.
 */
namespace PrineTra
{
	public class ChatSession
	{
		public ChatConversation[] Conversations { get; set; }

		public ChatUser UserInfo { get; set; }

		public string Password { get; set; }

		public string UserName { get; set; }
	}
}
