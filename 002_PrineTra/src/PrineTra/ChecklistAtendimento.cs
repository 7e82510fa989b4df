/*
 * Holds one checklist item; Data is nullable and Ordem is a plain int with no enforced range.
 */
using System;

namespace PrineTra
{
	public class ChecklistAtendimento
	{
		public DateTime? Data { get; set; }

		public int Tipo { get; set; }

		public string Nome { get; set; }

		public string Descricao { get; set; }

		public bool Realizado { get; set; }

		public int Ordem { get; set; }
	}
}
