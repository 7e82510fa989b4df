/*
 * Holds one patient rating and formats it as display text.
 */
using System;

namespace PrineTra
{
	public class PatientRate
	{
		public int PacienteId { get; set; }

		public string NomePaciente { get; set; }

		public string Obs { get; set; }

		public int Nota { get; set; }

		public DateTime DataAvaliacao { get; set; }

		public override string ToString()
		{
			// Produces "date - name - Nota N", then a line break, then Obs. The "/" in the format
			// is replaced by the current culture's date separator.
			return this.DataAvaliacao.ToString("dd/MM/yyyy") + " - " + this.NomePaciente + " - Nota " + this.Nota + "\n" + this.Obs;
		}
	}
}
