/*
 * Base message record that ChatMessage extends, holding ids, text, date and a decrypted flag.
 */
using System;
using Newtonsoft.Json;

namespace PrineTra
{
	public class ChatMessageExchange
	{
		public int LocalId { get; set; }
		public int IdMessage { get; set; }
		public int IdUserFrom { get; set; }
		public int IdUserTo { get; set; }
		public string Message { get; set; }
		public DateTime MessageDate { get; set; }
		public bool Decrypted { get; set; }

		/// <summary>
		/// ServerConfirmed and Retries are local state: JsonIgnore keeps both out of serialized
		/// JSON, and Retries is internal as well.
		/// </summary>
		[JsonIgnore]
		public bool ServerConfirmed { get; set; }

		[JsonProperty("Token")]
		public string Token { get; set; }

		[JsonIgnore]
		internal int Retries { get; set; }
	}
}
