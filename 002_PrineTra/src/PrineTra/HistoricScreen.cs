/*
 * Base screen for the patient's history-retention setting. LoadData makes sure the patient profile
 * is loaded before calling Reload. SaveValue sends the number of days and, on success, copies it
 * onto MyInfo.QtdDiasApagarHistorico.
 */
using System;

using Android.OS;
using Ralnevex.Network;
using Ralnevex.Settings;

namespace PrineTra
{
	public abstract class HistoricScreen : BaseActivity
	{
		public HistoricScreen(){
		}

	    protected abstract void Reload();

		protected async void LoadData()
		{
			if (PacienteAPI.Instance.MyInfo == null)
			{
				ShowLoading();
				var err = await PacienteAPI.Instance.LoadMyInfo();
				HideLoading();
				// If the profile load fails, the error is shown and Reload is skipped.
				if (!err.Success)
				{
					this.ProcessError(err.Error);
					return;
				}
			}
            Reload();
		}

		protected async void SaveValue(int dias)
		{
            this.ShowLoading();
			var err = await PacienteAPI.Instance.SaveHistory(dias);
            this.HideLoading();

            if (err.Success)
            {
				// Updated only after the server accepts, so the cached profile matches what was
				// saved.
				PacienteAPI.Instance.MyInfo.QtdDiasApagarHistorico = dias;
                this.Alert("Obrigada", "Armazenamento de histórico salvo", null);
            }
			else
			{
				this.ProcessError(err.Error);
			}
		}
	}
}
