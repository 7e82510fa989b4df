/*
 * Abstract screen base that holds a call id and an integer rating for its subclasses.
 */
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class AtendimentoImediatoAvaliacaoPacienteScreen : BaseActivity
    {
        public int ChamadaId { get; set; }

        public int Aval { get; set; }
    }
}
