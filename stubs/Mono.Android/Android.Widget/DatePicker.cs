// Stand-in for android.widget.DatePicker: a chosen date (month zero-based, as on a device) and its limits.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public partial class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context)
        {
            var today = DateTime.Today;
            UpdateDate(today.Year, today.Month - 1, today.Day);
        }

        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var today = DateTime.Today;
            UpdateDate(today.Year, today.Month - 1, today.Day);
        }

        protected DatePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Year { get; private set; }

        public int Month { get; private set; }

        public int DayOfMonth { get; private set; }

        public long MinDate { get; set; }

        /// <summary>
        /// Unlike the platform, this stub neither clamps the date to MinDate nor notifies a
        /// date-changed listener.
        /// </summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
        }
    }
}
