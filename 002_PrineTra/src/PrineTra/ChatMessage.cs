/*
 * Adds a sender and a Content object that JSON serialization skips.
 */
using Newtonsoft.Json;

namespace PrineTra
{
	public class ChatMessage : ChatMessageExchange
	{
		public ChatUser From { get; set; }

		[JsonIgnore]
		public ChatMessageContent Content { get; set; }
	}
}
