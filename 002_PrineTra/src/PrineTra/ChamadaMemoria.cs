/*
 * Data holder for one immediate-care call as returned by the REST handlers: ids and tokens of both
 * participants, status, start and expiry times, profession and room code.
 */
using System;

namespace PrineTra
{
    public class ChamadaMemoria
    {
        public int PacienteId { get; set; }
        public int ProfissionalId { get; set; }
        public int ChamadaId { get; set; }
        public DateTime Inicio { get; set; }
        public string TokenPaciente { get; set; }
        public string TokenProfissional { get; set; }
        public StatusChamadaAtendimento Status { get; set; }
        public DateTime DataExpiracaoTentativaProfissional { get; set; }
        public DateTime DataExpiracaoChamada { get; set; }
        public ProfissoesImplementadas Profissao { get; set; }
        public string CodigoSala { get; set; }
    }
}
