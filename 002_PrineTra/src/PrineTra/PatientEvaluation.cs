/*
 * Holds an evaluation Id with its Data string and Url.
 */
namespace PrineTra
{
	public class PatientEvaluation
	{
        public int Id { get; set; }

		public string Data { get; set; }

        public string Url { get; set; }

    }
}
