/*
 * Holds an invoice date and total; the JSON key "lFaturasPacientes" fills Pacientes.
 */
using System;
using Newtonsoft.Json;

namespace PrineTra
{
	public class Fatura
	{
		public DateTime Data { get; set; }

		public decimal Valor { get; set; }

		[JsonProperty("lFaturasPacientes")]
		public FaturaPaciente[] Pacientes { get; set; }
	}
}
