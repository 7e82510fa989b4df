/*
 * Groups a chat partner, a conversation key and that conversation's messages; the JSON key "With"
 * fills User.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PrineTra
{
	public class ChatConversation
	{
		[JsonProperty("With")]
		public ChatUser User { get; set; }

		[JsonProperty("ConversationKey")]
		public string ConversationKey { get; set; }

		public List<ChatMessage> Messages { get; set; }

		[JsonIgnore]
		public string DecryptedToken { get; set; }

		/// <summary>
		/// Messages starts as an empty list rather than null, so messages can be added right after
		/// construction.
		/// </summary>
		public ChatConversation()
		{
			this.Messages = new List<ChatMessage>();
		}
	}
}
