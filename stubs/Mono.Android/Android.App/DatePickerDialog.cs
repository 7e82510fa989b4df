// Stand-in for android.app.DatePickerDialog: an alert dialog holding a DatePicker set to the given date; its
// positive button reports the picker's date to the listener.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
    public partial class DatePickerDialog : AlertDialog
    {
        private readonly EventHandler<DateSetEventArgs> dateSet;
        private readonly IOnDateSetListener listener;

        /// <summary>
        /// The "OK" and "Cancelar" button labels are fixed strings in this stub, while Android
        /// takes both labels from its own localized resources.
        /// </summary>
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            dateSet = callBack;
            Init(context, year, monthOfYear, dayOfMonth);
        }

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            this.listener = listener;
            Init(context, year, monthOfYear, dayOfMonth);
        }

        protected DatePickerDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public DatePicker DatePicker { get; private set; }

        private void Init(Context context, int year, int monthOfYear, int dayOfMonth)
        {
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            SetView(DatePicker);
            SetButton(-1, "OK", (s, e) =>
            {
                var p = DatePicker;
                dateSet?.Invoke(this, new DateSetEventArgs(p.Year, p.Month, p.DayOfMonth));
                listener?.OnDateSet(p, p.Year, p.Month, p.DayOfMonth);
            });
            SetButton(-2, "Cancelar", null);
        }

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            DatePicker.UpdateDate(year, month, dayOfMonth);
        }

        public partial interface IOnDateSetListener : IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }

        public partial class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; }

            public int MonthOfYear { get; }

            public int DayOfMonth { get; }

            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
    }
}
