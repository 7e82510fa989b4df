/*
 * Drives a plan selection screen: it loads the plans that match the patient's corporate flag,
 * validates discount coupons and sends change or cancel requests. Results flow back through the
 * abstract PlansLoaded, PlanChanged and PlanCanceled hooks. On success the shared AccountAPI
 * current plan is updated, and GetCurrentPlan reads it back. Every request shows loading first and
 * hands failures to ProcessError.
 */
using System.Linq;
using System.Threading.Tasks;

namespace PrineTra
{
    public abstract class PlnaSelectorScreen : BaseActivity
    {
        public Plan[] Plans { get; set; }

        public PromocaoDeVenda Promocao { get; set; }

        /// <summary>
        /// An empty or null coupon is rejected locally without a request; a coupon the server
        /// returns as inactive is reported as not found and leaves Promocao unchanged.
        /// </summary>
        protected async Task ValidarCupom(Plan plano, string cupom)
        {

            if (!string.IsNullOrEmpty(cupom))
            {

                this.ShowLoading();
                var response = await PacienteAPI.Instance.ValidarCupom(plano.Id, cupom);
                this.HideLoading();

                if (response.Success)
                {

                    if (!response.Data.Ativo)
                    {
                        this.Alert("Atenção", "Cupom não encontrado.");
                    }
                    else
                    {

                        this.Promocao = response.Data;

                        // An accepted coupon re-renders through PlansLoaded, loading the plans
                        // first if none are held; that load is started without being awaited.
                        if (this.Plans == null)
                        {
                            _ = this.LoadPlans();
                        }
                        else
                        {
                            this.PlansLoaded();
                        }

                    }
                }
                else
                {
                    this.ProcessError(response.Error);
                }
            }
            else
            {
                this.Alert("Atenção", "Informe um código para validar seu cupom.");
            }
        }

        protected async Task LoadPlans()
        {
            this.ShowLoading();
            var plans = await PacienteAPI.Instance.GetPlans();
            this.HideLoading();

            if (plans.Success)
            {
                // Keeps only plans whose Corporativo equals the patient's, so a corporate patient
                // sees only corporate plans; MyInfo must be loaded beforehand.
                this.Plans = (from a in plans.Data
                              where a.Corporativo == PacienteAPI.Instance.MyInfo.Corporativo
                              select a).ToArray();

                this.PlansLoaded();
            }
            else
            {
                this.ProcessError(plans.Error);
            }
        }

        protected async void CancelPlan(Plan currentPlan)
        {
            // A plan with Id -1 returns silently, with no request and no callback; ChangePlan
            // applies the same guard.
            if (currentPlan.Id == -1)
            {
                return;
            }

            this.ShowLoading();

            var response = await PacienteAPI.Instance.CancelPlan(currentPlan);

            this.HideLoading();

            if (response.Success)
            {
                // Stores the plan passed in as AccountAPI's current plan before notifying the
                // subclass.
                AccountAPI.Instance.CurrentPlan = currentPlan;

                this.PlanCanceled();

                this.Alert("Obrigada", "Plano cancelado com sucesso!");
            }
            else
            {
                this.ProcessError(response.Error);
            }
        }

        protected async void ChangePlan(Plan newPlan)
        {
            if (newPlan.Id == -1)
            {
                return;
            }

            this.ShowLoading();

            var response = await PacienteAPI.Instance.ChangePlan(newPlan);

            this.HideLoading();

            if (response.Success)
            {

                AccountAPI.Instance.CurrentPlan = newPlan;

                this.PlanChanged();

                this.Alert("Obrigada", "Plano alterado com sucesso!");
            }
            else
            {
                this.ProcessError(response.Error);
            }
        }
        public Plan GetCurrentPlan()
        {
            return AccountAPI.Instance.CurrentPlan;
        }

        protected abstract void PlansLoaded();

        protected abstract void PlanChanged();
        protected abstract  void PlanCanceled();
    }
}
