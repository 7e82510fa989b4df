/*
 * Holds one note's text, its creation and update DateTime values, and a nickname.
 */
using System;

namespace PrineTra
{
	public class PatientNote
	{

        public int Id { get; set; }

		public string Texto { get; set; }

		public DateTime Data { get; set; }

		public DateTime DataAtualizacao { get; set; }

        public string Apelido { get; set; }

    }
}
