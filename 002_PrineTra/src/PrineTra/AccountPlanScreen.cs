/*
 * Base screen for viewing, changing and canceling a plan. Subclasses supply the three callbacks.
 * CancelPlan and ChangePlan each wrap a PacienteAPI call in a loading indicator. On success they
 * record the plan on AccountAPI.Instance.CurrentPlan, then run the matching callback before the
 * thank-you alert.
 */
using System;
using System.Threading.Tasks;

using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;

using Ralnevex.Network;

namespace PrineTra
{
	public abstract class AccountPlanScreen : BaseActivity
	{
		public Plan[] Plans { get; set; }

		protected abstract void PlansLoaded();

		protected abstract void PlanChanged();

		protected abstract void PlanCanceled();

		public bool planoCancelado = false;

		protected async Task LoadPlans()
		{

		}

		protected async Task CancelPlan(Plan currentPlan)
		{
			// An Id of -1 stands for no plan, so nothing is sent and no loading indicator appears.
			if (currentPlan.Id == -1)
				return; //sem plano 

			this.ShowLoading();
			var err = await PacienteAPI.Instance.CancelPlan(currentPlan);
			this.HideLoading();

			if (err.Success)
			{
				AccountAPI.Instance.CurrentPlan = currentPlan;
				PlanCanceled();
				this.Alert("Obrigada", "Plano cancelado com sucesso!", null);
			}
			else
			{
				this.ProcessError(err.Error);
			}
		}

		protected async Task ChangePlan(Plan newPlan)
		{
			if (newPlan.Id == -1)
				return; //sem plano 

			this.ShowLoading();
			var err = await PacienteAPI.Instance.ChangePlan(newPlan);
			this.HideLoading();

			if (err.Success)
			{
				// Stored before PlanChanged runs, so a subclass that reads GetCurrentPlan there
				// sees the new plan.
				AccountAPI.Instance.CurrentPlan = newPlan;
				PlanChanged();
				this.Alert("Obrigada", "Plano alterado com sucesso!", null);
			}
			else
			{
				this.ProcessError(err.Error);
			}
		}

		public Plan GetCurrentPlan()
		{
			return AccountAPI.Instance.CurrentPlan;
		}
	}
}
