/*
 * Base list screen for a professional's patients. LoadData fetches the summary and the patient
 * list in two separate requests, each with its own loading indicator. It calls ReloadData once if
 * at least one of them succeeded.
 */
using System;

using Android.OS;

using Ralnevex.Network;

namespace PrineTra
{
    public abstract class PatientListScreen : TableActivity
    {
        public ProfissionalListaPacientes[]           Patients       { get; set; }
        public DoctorSummary        Summary        { get; set; }

        protected abstract void ReloadData();

        protected async System.Threading.Tasks.Task LoadData()
        {
            this.ShowLoading();
            ServiceResult<DoctorSummary> resSumario = await PsicologoAPI.Instance.GetSummary();
            // Professional info is fetched only when not cached, after the summary request, and
            // its result is not checked.
            if (PsicologoAPI.Instance.Info == null)
            {
                await PsicologoAPI.Instance.GetInfo();
            }
            this.HideLoading();

            // A failed request leaves its property as it was, so ReloadData may show a new summary
            // next to an older patient list, or the reverse.
            bool reloadData = false;
            if (resSumario.Success)
            {
                Summary = resSumario.Data;
                reloadData = true;
            }
            else
            {
                this.ProcessError(resSumario.Error);
            }

            this.ShowLoading();
            ServiceResult<ProfissionalListaPacientes[]> res = await PsicologoAPI.Instance.GetPatients();
            this.HideLoading();
            if (res.Success)
            {
                Patients = res.Data;
                reloadData = true;
            }
            else
            {
                this.ProcessError(res.Error);
            }

            if (reloadData)
                ReloadData();
        }
    }
}
