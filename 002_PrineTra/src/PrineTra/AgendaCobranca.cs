/*
 * Carries one billing schedule entry as a plain property bag with no behavior. DataPagamento and
 * PromocaoVendaId are nullable and stay null until set, while the other value-type fields default
 * to zero or DateTime.MinValue.
 */
using System;

namespace PrineTra
{
	public class AgendaCobranca
	{
		public int Id { get; set; }

		public DateTime DataCobranca { get; set; }

		public DateTime? DataPagamento { get; set; }

		public int Status { get; set; }

		public decimal Valor { get; set; }

		public string Mensagem { get; set; }

		public int FormaPagamentoId { get; set; }

		public string CodigoFaturaLegado { get; set; }

		public int PacientePlanoId { get; set; }

		public string SecureId { get; set; }

		public DateTime DataLimiteFatura { get; set; }

		public int? PromocaoVendaId { get; set; }

		public string Bandeira { get; set; }

		public string NumeroCartao { get; set; }

		public string NomePagador { get; set; }

		public string Plano { get; set; }
	}
}
