/*
 * Loads PsicologoAPI.GetRates into Rates in server order and calls the subclass's ReloadData. On
 * failure ProcessError runs and Rates is unchanged. LoadData is async void and cannot be awaited.
 */
using System;
using Android.App;
using Core.Droid;

namespace PrineTra
{
    public abstract class RatesListScreen : TableActivity
    {
        public PatientRate[] Rates { get; set; }
        protected abstract void ReloadData ();
        
        protected async void LoadData ()
        {
            ShowLoading ();

            var result = await PsicologoAPI.Instance.GetRates ();
            HideLoading ();
            if (result.Success)
            {
                Rates = result.Data;
                ReloadData ();
            }
            else
            {
                ProcessError (result.Error);
            }
        }
    }
}
