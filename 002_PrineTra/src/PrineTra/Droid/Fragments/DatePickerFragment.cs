/*
 * Dialog fragment that opens a date picker set to today and passes the chosen date to a callback
 * given to NewInstance. Android's picker numbers months from zero, so the month is shifted by one
 * in each direction.
 */
using System;
using Android.App;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace PrineTra.Droid.Fragments
{
    [Obsolete]
    public class DatePickerFragment : DialogFragment, DatePickerDialog.IOnDateSetListener
    {
        public static readonly string TAG = "X:" + typeof(DatePickerFragment).Name.ToUpper();
        /// <summary>
        /// Starts as a no-op so OnDateSet can run even if NewInstance was not used.
        /// </summary>
        Action<DateTime> _dateSelectedHandler = date => { };

        public static DatePickerFragment NewInstance(Action<DateTime> onDateSelected)
        {
            DatePickerFragment fragment = new DatePickerFragment();
            fragment._dateSelectedHandler = onDateSelected;
            return fragment;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            DateTime currently = DateTime.Now;
            // Month is zero-based here; for example March, DateTime month 3, is passed as 2.
            return new DatePickerDialog(Activity, this, currently.Year, currently.Month - 1, currently.Day);
        }

        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // Converts back: a picker month of 2 becomes DateTime month 3; an invalid day would
            // make the DateTime constructor throw.
            DateTime selectedDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
            Log.Debug(TAG, selectedDate.ToLongDateString());
            _dateSelectedHandler(selectedDate);
        }
    }
}
