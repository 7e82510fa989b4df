/*
 * Base activity for screens where a professional sets the maximum number of patients. LoadData
 * fills PsicologoAPI's cached patient list and info when they are missing, then asks the subclass
 * to redraw through ReloadData. ChangeAmount checks a new maximum against the current patient
 * count, sends it to the server and updates the cached info on success.
 */
using System;

namespace PrineTra
{
    public abstract class PatientsAmountScreen : BaseActivity
    {
        /// <summary>
        /// A failed patient fetch is only logged, so Patients may stay null; ChangeAmount then
        /// fetches them again and shows the error if that fails too.
        /// </summary>
        protected async void LoadData()
        {
            if (PsicologoAPI.Instance.Patients == null)
            {
                ShowLoading();
                try
                {
                    await PsicologoAPI.Instance.GetPatients();
                }
                catch (Exception e)
                {
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
                    Console.Write(e);
                }
                HideLoading();
            }

            if (PsicologoAPI.Instance.Info == null)
            {
                ShowLoading();
                // Unlike the patient fetch above, a failure here is not caught.
                await PsicologoAPI.Instance.GetInfo();
                HideLoading();
            }

            ReloadData();
        }

        protected abstract void ReloadData();

        protected async void ChangeAmount(int amount)
        {
            if (PsicologoAPI.Instance.Patients == null)
            {
                ShowLoading();
                // The check below reads PsicologoAPI.Instance.Patients, not this result's data.
                var patients = await PsicologoAPI.Instance.GetPatients();
                HideLoading();
                if (!patients.Success)
                {
                    ProcessError(patients.Error);
                    return;
                }
            }
            // The new maximum may equal the current count but not fall below it: with 5 patients,
            // 5 is accepted and 4 shows this alert.
            if (amount < PsicologoAPI.Instance.Patients.Length)
            {
                Alert("Atenção", "O número escolhido é inferior ao número atual de pacientes. Para alterar o número máximo de pacientes, você deve ter uma quan@dade de pacientes em atendimento inferior ao número escolhido.", null);
                return;
            }

            ShowLoading();
            var result = await PsicologoAPI.Instance.SetPatientsMaxNumber(amount);
            HideLoading();

            if (!result.Success)
            {
                ProcessError(result.Error);
            }
            else
            {
                // Updating the cached Info lets later screens see the new maximum without fetching
                // it again.
                PsicologoAPI.Instance.Info.QtdMaximoPacientes = amount;
                Alert("Obrigada", "Seu número máximo de pacientes foi alterado com sucesso.", null);
            }

        }
    }
}
