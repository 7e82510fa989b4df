/*
 * Fetches the professional's summary from PsicologoAPI, stores it in Summary and asks the subclass
 * to redraw; on failure Summary keeps its previous value.
 */
using System;
using System.Threading.Tasks;

namespace PrineTra
{
	public abstract class PsicoSummaryScreen : BaseFragment
	{
		public DoctorSummary Summary { get; set; }

		public async Task LoadData()
		{
			this.ShowLoading();
			var resultSummary = await PsicologoAPI.Instance.GetSummary();
			this.HideLoading();

			if (resultSummary.Success)
			{
				this.Summary = resultSummary.Data;

				this.ReloadData();
			}
			else
			{
				ProcessError(resultSummary.Error);
			}
		}

		protected abstract void ReloadData();
	}
}
