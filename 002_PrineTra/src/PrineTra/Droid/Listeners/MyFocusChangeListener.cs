/*
 * Opens a date picker set to today whenever the view gains focus. The chosen date is stored as
 * dd/MM/yyyy in DataSelecionada, and OnDateSelected is raised so the owner can copy it.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using String = System.String;

namespace PrineTra.Droid.Listeners
{
    public class MyFocusChangeListener : Java.Lang.Object, View.IOnFocusChangeListener
    {
        public String DataSelecionada { get; set; }

        public event EventHandler OnDateSelected;

        public void OnFocusChange(View v, bool hasFocus)
        {
            if (hasFocus)
            {
                DateTime time = DateTime.Today;

                // DatePickerDialog months are zero-based, so the .NET month (1–12) is reduced by
                // one.
                var dialog = new DatePickerDialog(v.Context, OnDateSet, time.Year, time.Month -1, time.Day);
                dialog.DatePicker.MinDate = time.Millisecond;
                dialog.Show();
            }
        }

        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Stores the date before raising the event so handlers can read DataSelecionada.
            this.DataSelecionada = e.Date.ToString("dd/MM/yyyy");
            OnDateSelected?.Invoke(this, EventArgs.Empty);
        }
    }
}
