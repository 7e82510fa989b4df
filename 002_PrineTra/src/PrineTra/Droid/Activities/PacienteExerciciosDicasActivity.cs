/*
 * Declares the exercise-tips activity, tagged with the activity_paciente_exercicios_dicas layout,
 * adding no behaviour to PacienteExerciciosDicasScreen.
 */
using Android.App;
using Android.Content.PM;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Exercícios - Dicas", MainLauncher = false, Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]

    [Ralnevex.UI.FromLayout(Resource.Layout.activity_paciente_exercicios_dicas)]
    public class PacienteExerciciosDicasActivity : PacienteExerciciosDicasScreen
    {

    }
}
