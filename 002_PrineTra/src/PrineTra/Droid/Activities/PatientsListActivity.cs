/*
 * Lists patients with a summary through PatientListAdapter. A patient action raised by a cell
 * opens the patient submenu, with the patient's Id and Apelido passed as extras. CellIcon returns
 * 0 here, which leaves cells without an icon; a subclass can override it to give every cell an
 * icon. Each ReloadData builds a new adapter, and the current one is disposed in OnDestroy.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.AppCenter.Crashes;
using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;
using Xamarin.Essentials;
using static Android.Provider.ContactsContract.CommonDataKinds;
using static Microsoft.AppCenter.Crashes.Crashes;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Pacientes", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PatientsListActivity : PatientListScreen
    {
        protected virtual int CellIcon
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The Up button is enabled only after LoadData has finished.
        /// </summary>
        protected override async void ViewDidCreated()
        {
            await this.LoadData();
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            this.Adapter?.Dispose();
        }

        protected override void ReloadData()
        {
            var adapter = new PatientListAdapter(this, this.Patients, this.Summary);
            adapter.PatientActionChoosed += this.PatientActionChoosed;
            adapter.DidCreateCell += this.CellCreated;
            this.Adapter = adapter;
        }

        private void PatientActionChoosed(object sender, PatientCell.PatientAction e)
        {
            var cell = sender as PatientCell;
            // The tapped cell's patient is located in Patients so that its Apelido is read from
            // the list entry.
            var index = PatientExtension.IndeOf(this.Patients, cell.Value);
            var i = new Intent(this, typeof(PatientsSubMenuListActivity));
            i.PutExtra("PATIENT", cell.Value.Id);
            i.PutExtra("Apelido", Patients[index].Apelido);
            this.StartActivity(i);
        }

        private void CellCreated(object sender, View vw)
        {
            var cell = vw as SimpleCell<Patient>;
            // A value of 0 means no icon, so cells keep their default look.
            if (CellIcon != 0)
            {
                // The activity's GetDrawable is tried first. If it throws, the error is reported
                // to App Center Crashes and ContextCompat loads the same resource instead.
                try
                {
                    cell?.ChangeIcon(this.GetDrawable(this.CellIcon));
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                    cell?.ChangeIcon(AndroidX.Core.Content.ContextCompat.GetDrawable(this, this.CellIcon));
                }
            }
        }
    }
}
