/*
 * Holds an Id, a Data string and a Guid Uuid, with no logic.
 */
using System;

namespace PrineTra
{
	public class Dass
	{
		public int Id { get; set; }

		public string Data { get; set; }

		public Guid Uuid { get; set; }
	}
}
