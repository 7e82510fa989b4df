/*
 * Maps the JSON keys "id" and "msg" onto Id and Msg.
 */
using Newtonsoft.Json;

namespace PrineTra
{
	public class AttachmentResponse
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("msg")]
		public string Msg { get; set; }
	}
}
