/*
 * Groups a list of Exercice entries under an Id and a Name.
 */
using System.Collections.Generic;

namespace PrineTra
{
	public class ExerciseGroup
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public List<Exercice> Exercises { get; set; }
	}
}
