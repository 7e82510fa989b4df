/*
 * Identifies an attachment by an Id string and a Type string, with no logic.
 */
using System;
namespace PrineTra
{
	public class ChatMessageAttachment
	{
		public string Id { get; set; }

		public string Type { get; set; }
	}
}
