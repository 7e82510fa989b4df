/*
 * Abstract screen base that carries the chosen TipoAtendimento for its subclass.
 */
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class ConfirmarAtivacaoScreen : BaseActivity
    {
        public TipoAtendimento TipoAtendimento { get; set; }
    }
}
