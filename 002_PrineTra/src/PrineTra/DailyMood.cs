/*
 * Maps the JSON keys "Data", "MoodId" and "Obs" onto Day, the Mood value and Obs.
 */
using System;
using Newtonsoft.Json;

namespace PrineTra
{
	public class DailyMood
	{
		[JsonProperty("Data")]
		public DateTime Day { get; set; }
		[JsonProperty("MoodId")]
		public Mood Mood { get; set; }
		[JsonProperty("Obs")]
		public string Obs { get; set; }
	}
}
