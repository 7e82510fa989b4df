/*
 * A data holder for a credit record. It has identifiers, a purchase date and an optional expiry
 * date, the amount paid as a decimal, the payment status as an int and nullable plan links. It has
 * no behavior.
 */
using System;

namespace PrineTra
{
    public class Credito
    {
        public int Id { get; set; }
        public int PacienteId { get; set; }
        public DateTime DataCompra { get; set; }
        public DateTime? DataExpiracao { get; set; }
        public bool Utilizado { get; set; }
        public string CodigoPagamento { get; set; }
        public int? PlanoCreditoId { get; set; }
        public decimal ValorPago { get; set; }
        public int StatusPagamento { get; set; }
        public string SecureId { get; set; }
        public int? PlanoId { get; set; }
        public int? PacientePlanoId { get; set; }
        public bool PossuiAtendimentos { get; set; }
        public int TipoProfissao { get; set; }
    }
}
