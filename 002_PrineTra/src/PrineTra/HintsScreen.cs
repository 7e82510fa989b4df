/*
 * Loads hints from PsicologoAPI, stores them in Hints sorted by Ordem, then calls the subclass's
 * ReloadData; failures go to ProcessError. LoadData is async void, so callers cannot await its
 * completion.
 */
using System;
using System.Linq;
using Android.App;
using Core.Droid;

namespace PrineTra
{
    public abstract class HintsScreen : TableActivity
    {
        public Hint[] Hints { get; private set; }
        protected abstract void ReloadData ();

        protected async void LoadData ()
        {
            ShowLoading ();

            var result = await PsicologoAPI.Instance.GetHints ();
            HideLoading ();
            if (result.Success)
            {
                Hints = (from o in result.Data orderby o.Ordem select o).ToArray ();
                ReloadData ();
            }
            else
            {
                ProcessError (result.Error);
            }
        }
    }
}
