/*
 * Shows the notes for one of the professional's patients and lets the professional add new ones.
 * The patient is looked up by the "PATIENT" id extra in PsicologoAPI's cached patient list. The
 * notes are loaded once into a NotesAdapter. AddNote posts the text, fetches the patient list
 * again, and inserts the new note at the top of the adapter, so the list updates without reloading
 * the notes.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;

using Ralnevex.UI;
using Ralnevex.Network;
using Core.Droid;
using PrineTra.Droid;
using PrineTra;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Anotações", Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class PatientNotesActivity : BaseActivity
    {
        #region Widgets
        [FromLayout] private ListView lvNotes;
        [FromLayout] private EditText etMessage;
        [FromLayout] private TextView tvPatient;
        #endregion

        #region Adapters
        private Adapters.NotesAdapter adapter;
        #endregion

        #region Properties
        private ProfissionalListaPacientes patient;
        #endregion

        #region Activity
        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // A missing extra gives id 0; any id with no matching patient closes the screen.
            int id = Intent.GetIntExtra("PATIENT", 0);
            patient = PsicologoAPI.Instance.Patients.FirstOrDefault(p => p.Id == id);

            if (patient == null)
            {
                Finish();
                return;
            }

            tvPatient.Text = patient.Apelido;

            ShowLoading();
            var requestPacientes = await PsicologoAPI.Instance.ListarAnotacoes(patient.Id);
            HideLoading();

            if (requestPacientes.Success)
            {
                // ToList gives the adapter a mutable list, which AddNote later inserts into
                // through Values.
                adapter = new Adapters.NotesAdapter(this, requestPacientes.Data.ToList());
                lvNotes.Adapter = adapter;
            }
            else
                ProcessError(requestPacientes.Error);
        }
        #endregion

        #region JNI
        [Java.Interop.Export]
        public async void AddNote(Android.Views.View view)
        {
            // Empty or whitespace-only text is rejected before any request is sent.
            if (string.IsNullOrWhiteSpace(etMessage.Text))
            {
                Alert("Atenção", "A anotação está vazia.");
                return;
            }

            ShowLoading();
            var request = await PsicologoAPI.Instance.AddAnotacao(patient.Id, etMessage.Text);
            HideLoading();
            if (request.Success)
            {
                // The server returns the new note's id as text; int.Parse throws if that text is
                // not an integer.
                int id = int.Parse(request.Data);

                var request2 = await PsicologoAPI.Instance.GetPatients();

                if (request2.Success)
                {
                    // The patient list is fetched again so the cached patient is current; the
                    // new note goes on top of the notes list.
                    patient = PsicologoAPI.Instance.Patients.FirstOrDefault(p => p.Id == patient.Id);
                    // The null-conditional call means that when the initial load failed and no
                    // adapter exists, the note is saved but not displayed.
                    adapter?.Values.Insert(0, new PatientNote { Id = id, Texto = etMessage.Text, Data = DateTime.Now, DataAtualizacao = DateTime.Now, Apelido = patient.Apelido });
                    adapter?.NotifyDataSetChanged();
                }
                else
                    ProcessError(request2.Error);

                // The input is cleared whenever the post succeeded, even if the refresh failed;
                // after a failed post the text stays so the user can retry.
                etMessage.Text = "";
            }
            else
                ProcessError(request.Error);
        }
        #endregion
    }
}
