/*
 * Empty abstract screen base with only a protected constructor.
 */
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class PacienteExercicioOrientadorScreen : BaseActivity
    {
        protected PacienteExercicioOrientadorScreen()
        {
        }
    }
}
