/*
 * Base screen for the patient's invoice list. LoadData fetches the billing schedule from
 * MinhasFaturas and stores it in AgendaCobranca. It then calls the subclass's ReloadData. On
 * failure the error is handled and the data from the previous load stays.
 */
using Ralnevex.Network;

namespace PrineTra
{
    /// <summary>
    /// Base for the patient's invoice list (billing schedule of the plan).
    /// </summary>
    public abstract class PacienteMinhasFaturasScreen : TableActivity
    {
        public AgendaCobranca[] AgendaCobranca { get; set; }

        protected abstract void ReloadData();

        protected async void LoadData()
        {
            this.ShowLoading();
            ServiceResult<AgendaCobranca[]> res = await PacienteAPI.Instance.MinhasFaturas();
            this.HideLoading();
            if (res.Success)
            {
                AgendaCobranca = res.Data;
                // Runs only after the property is set, so the subclass sees the new data.
                ReloadData();
            }
            else
            {
                this.ProcessError(res.Error);
            }
        }

        /// <summary>
        /// JAN is at index 0, so a 1-based month m is Months[m - 1]; for example, 3 gives MAR.
        /// </summary>
        protected static string[] Months { get; } = new string[] { "JAN", "FEV", "MAR", "ABR", "MAI", "JUN", "JUL", "AGO", "SET", "OUT", "NOV", "DEZ"};
    }
}
