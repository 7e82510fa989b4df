/*
 * Every helper forwards to BaseActivity's static methods with the host activity, so spinner,
 * alerts, the "ERRO:" message parsing and the patient checks work as they do on a screen activity.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Ralnevex.UI;

namespace PrineTra
{
    /// <summary>
    /// Base of the screen fragments; the same helpers as BaseActivity, shown on the host activity.
    /// </summary>
    public abstract class BaseFragment : AutoLayoutFragment
    {
        public void ShowLoading()
        {
            LoadingManager.Instange.LoadForActivity(Activity);
        }

        public void HideLoading()
        {
            LoadingManager.Instange.Dismiss();
        }

        public void Alert(string title, string msg)
        {
            Alert(title, msg, null);
        }

        public void Alert(string title, string msg, Action onOk)
        {
            BaseActivity.ShowAlert(Activity, title, msg, onOk);
        }

        public void ProcessError(Exception error)
        {
            BaseActivity.ShowError(Activity, error);
        }

        /// <summary>
        /// The spinner and any failure alert go to the activity passed in, which need not be this
        /// fragment's host.
        /// </summary>
        public Task<ValidarAtivacao> ValidarDadosPacienteLogado(TipoAtendimento tipoAtendimento, Activity activity)
        {
            return BaseActivity.ValidarPaciente(tipoAtendimento, activity);
        }
    }
}
