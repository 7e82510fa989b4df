/*
 * Describes a sales promotion: start and end dates, discount amount and type, coupon code, e-mail
 * restriction text, a once-per-customer flag and the Plan list it covers.
 */
using System;
using System.Collections.Generic;

namespace PrineTra
{
	public class PromocaoDeVenda
	{
		public int Id { get; set; }

		public string Nome { get; set; }

		public DateTime DataInicio { get; set; }

		public DateTime DataFim { get; set; }

		public decimal Desconto { get; set; }

		public int TipoDesconto { get; set; }

		public string CupomPromocional { get; set; }

		public bool Ativo { get; set; }

		public string RestricaoPorEmails { get; set; }

		public bool UmaVezPorCliente { get; set; }

		public List<Plan> Planos { get; set; }
	}
}
