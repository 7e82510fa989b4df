/*
 * Declares an abstract screen base with no members of its own.
 */
using Android.App;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra
{
    public abstract class PacienteExerciciosDicasScreen : BaseActivity
    {
    }

}
