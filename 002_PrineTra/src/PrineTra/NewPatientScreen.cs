/*
 * Walks a professional through a queue of pending patients, one at a time. Setting Patients to a
 * new array resets the cursor to the first entry and calls Reload; Paciente is the entry at the
 * cursor, or null past the end. AcceptPatient and DenyPatient send the decision for the current
 * patient and then advance through Next. Next calls Reload for the next patient or, when the queue
 * is exhausted, refreshes the chat conversations and calls PatientListEnded.
 */
using System;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class NewPatientScreen : BaseActivity
    {
        private PacientePsicologoInfo[] patients;
        private int index;

        public NewPatientScreen()
        {

        }

        public PacientePsicologoInfo[] Patients
        {
            get { return patients; }
            set
            {
                // The comparison is by reference, so assigning the same array again neither resets
                // the cursor nor reloads.
                if (value != this.patients)
                {
                    index = 0;
                    this.patients = value;
                    Reload();
                }
            }
        }

        public PacientePsicologoInfo Paciente
        {
            get
            {
                // Null both when no array is set and when the cursor has passed the last entry;
                // this null is the end-of-queue signal for Next and the decision methods.
                return (patients == null || index >= patients.Length) ? null : patients[index];
            }
        }

        private async void Next()
        {
            try
            {
                if (patients == null)
                {
                    PatientListEnded();
                    return;
                }
                // Example: with 2 patients, deciding on the second moves index to 2, Paciente
                // becomes null, and the end branch runs.
                index++;
                if (Paciente == null)
                {
                    ShowLoading();
                    var res = await PsicologoAPI.Instance.GetConversations();
                    HideLoading();
                    // Conversations are replaced only when a chat session exists and the request
                    // succeeded; PatientListEnded is called either way.
                    if (ChatAPI.Instance?.CurrentSession != null)
                    {
                        if (res.Success)
                            ChatAPI.Instance.CurrentSession.Conversations = res.Data.Conversations;
                    }
                    PatientListEnded();
                    return;
                }
                Reload();
            }
            catch
            {
                // Any exception while advancing is treated as the end of the list.
                PatientListEnded();
            }
        }

        protected abstract void Reload();

        protected abstract void PatientListEnded();

        protected async void AcceptPatient()
        {
            if (Paciente == null)
            {
                Next();
                return;
            }

            ShowLoading();
            var res = await PsicologoAPI.Instance.AcceptPatient(Paciente.Id);
            HideLoading();
            if (res.Success)
            {
                if (PsicologoAPI.Instance?.Summary != null)
                {
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Aceitou o paciente.");
                    // The patient count is incremented locally, and only when a Summary is cached.
                    PsicologoAPI.Instance.Summary.QtdPacientes++;
                }
                Next();
            }
            else
            {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Erro ao aceitar o paciente.");
                ProcessError(res.Error);
                // A failed decision ends the whole list instead of moving on to the next patient.
                PatientListEnded();
            }
        }

        protected async void DenyPatient()
        {
            if (Paciente == null)
            {
                Next();
                return;
            }
            ShowLoading();
            var res = await PsicologoAPI.Instance.DenyPatient(Paciente.Id);
            HideLoading();
            if (res.Success)
            {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Negoi o paciente.");
                Next();
            }
            else
            {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Erro ao negar o paciente.");
                ProcessError(res.Error);
                PatientListEnded();
            }
        }
    }
}
