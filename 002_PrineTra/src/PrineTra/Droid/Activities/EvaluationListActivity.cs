/*
 * Lists evaluation dates and opens the chosen evaluation's page in a full-screen WebView laid over
 * the root layout. A logged-in patient gets the list from their cached info. Otherwise a "PATIENT"
 * int extra picks one of the psychologist's cached patients, and that patient's list is fetched
 * from the server. AvaliacoesFormularios keeps the same order as the adapter rows, because
 * ItemClicked indexes it by row position. Back removes the web page before it leaves the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Ralnevex.Settings;
using PrineTra.Droid.Views;

using Android.Webkit;
using Android.Views;
using Android.Widget;
using Ralnevex.Network;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Avaliações", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class EvaluationListActivity : TableActivity
    {
        public List<PatientEvaluation> AvaliacoesFormularios { get; set; }

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();
            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                var pac = PacienteAPI.Instance.MyInfo;
                this.ActionBar.SetDisplayHomeAsUpEnabled(true);
                this.AvaliacoesFormularios = pac.AvaliacoesFormularios;
                this.Adapter = new SimpleCellAdapter<string>(this, this.AvaliacoesFormularios.Select(p => p.Data).ToArray());
            }
            else if(this.Intent.GetIntExtra("PATIENT", -1) is var patientId && patientId >= 0)
            {
                // The id must match a patient already cached by PsicologoAPI; if none matches, the
                // screen closes without a request.
                var pac = PsicologoAPI.Instance.Patients.FirstOrDefault(p => p.Id == patientId);
                if (pac == null)
                {
                    this.Finish();
                    return;
                }

                this.ActionBar.SetDisplayHomeAsUpEnabled(true);

                // The loading indicator covers only the network call and is hidden on both success
                // and failure.
                ShowLoading();
                var listAval = await PsicologoAPI.Instance.ListarAvaliacoes(patientId);
                HideLoading();
                if (listAval.Success)
                {
                    // The fetched list is stored so that a row index can be mapped back to its
                    // evaluation's Url.
                    this.AvaliacoesFormularios = listAval.Data.ToList();
                    this.Adapter = new SimpleCellAdapter<string>(this, listAval.Data.Select(p => p.Data).ToArray());
                }
                else
                {
                    ProcessError(listAval.Error);
                }
            }
            else
            {
                // This branch covers a non-patient opened without the extra, where GetIntExtra
                // returns the default of -1.
                this.Finish();
            }
        }

        protected override void ItemClicked(int index)
        {
            var item  = this.AvaliacoesFormularios[index];
            // The WebView is kept in a field; OnBackPressed uses a non-null value to know a page
            // is showing.
            web = new WebView(this);
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;
            (Root as RelativeLayout).AddView(web);
            // Size is set after AddView, because the parent supplies the view's layout parameters
            // when the view is added.
            web.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            web.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;

            // The evaluation's Url is relative and is appended to the white-label app URL.
            web.LoadUrl(AppStyle.Instance.WhiteLabel.AppUrl + item.Url);
        }

        public override void OnBackPressed()
        {
            if (this.web != null)
            {
                (Root as RelativeLayout).RemoveView(web);
                web = null;
            }
            else
            {
                base.OnBackPressed();
            }
        }

        WebView web;
    }
}
