using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Util;

namespace PrineTra.Droid.Views
{
	/// <summary>
	/// Custom view designed to show graphically the user mood for each period
	/// </summary>
	public class MoodCalendarView : LinearLayout
    {
        LinearLayout[] rows;
        MoodDayView[] tvDays;
        Mood[] moods;
        /// <summary>
        /// Number of leading cells taken by days of the previous month. It equals the weekday of
        /// the 1st, with Sunday as 0.
        /// </summary>
        int offset;

        /// <summary>
        /// Year of the displayed period
        /// </summary>
        public int Year { get; private set; }
        /// <summary>
        /// Month of the displayed perios
        /// </summary>
        public int Month { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="MoodCalendarView"/> class.
		/// </summary>
		/// <param name="context">Context</param>
		public MoodCalendarView (Context context) : base (context)
        {
			Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MoodCalendarView"/> class.
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="attrs">Attributes</param>
		public MoodCalendarView (Context context, IAttributeSet attrs) : base (context, attrs)
        {
			Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MoodCalendarView"/> class.
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="attrs">Attributes</param>
		/// <param name="defStyle">Style</param>
		public MoodCalendarView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
        {
			Initialize();
		}
		
		void Initialize ()
		{
            // Main views orientation is vertical
			Orientation = Android.Widget.Orientation.Vertical;

            CreateLabels();
        }

		/// <summary>
		/// Rebuilds the whole view tree: one header row plus a fixed 6 x 7 grid. That fits any
		/// month, since at most 6 leading days plus 31 days need 37 cells.
		/// </summary>
		void CreateLabels ()
		{
            {
                RemoveAllViews();

                var rowList = new List<LinearLayout>();
                var daysList = new List<MoodDayView>();

                // Creating days of the week titles
                var titlesRow = new LinearLayout(Context)
                {
                    Orientation = Android.Widget.Orientation.Horizontal
                };
                titlesRow.SetPadding(0, 0, 0, AppStyle.DptoPx(20));
                titlesRow.SetBackgroundColor(new Android.Graphics.Color(Context.GetColor(Resource.Color.colorPrimary)));
                rowList.Add(titlesRow);
                AddView(titlesRow);

                string[] daysOfWeek = new string[] { "Dom", "Seg", "Ter", "Qua", "Qui", "Sex", "Sáb" };

                foreach (var dayOfWeek in daysOfWeek)
                {
                    var cell = new TextView(Context) { Text = dayOfWeek };
                    cell.SetTextSize(Android.Util.ComplexUnitType.Sp, 17);
					cell.Gravity = GravityFlags.Center;
					cell.SetTextColor(Color.White);

					titlesRow.AddView(cell);
                    // Set after AddView, which gives the cell LinearLayout.LayoutParams; the cast
                    // below depends on that. Width 0 with equal weights splits the row into seven
                    // equal columns.
                    cell.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
                    cell.LayoutParameters.Width = 0;
                    (cell.LayoutParameters as LinearLayout.LayoutParams).Weight = 25;
                }

                // The calendar grid row
                for (int i = 0; i < 6; i++)
                {
                    var row = new LinearLayout(Context) { Orientation = Android.Widget.Orientation.Horizontal };

                    for (int day = 0; day < 7; day++)
                    {
                        var cell = new MoodDayView(Context);
                        cell.SetTextColor(Color.Black);

                        row.AddView(cell);
                        // Same equal-weight sizing as the header, so each day cell lines up under
                        // its weekday title.
                        cell.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
                        cell.LayoutParameters.Width = 0;
                        (cell.LayoutParameters as LinearLayout.LayoutParams).Weight = 25;
                        daysList.Add(cell);
                    }

                    AddView(row);
                    row.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                    row.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
                }

                titlesRow.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                titlesRow.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;

                rows = rowList.ToArray();
                tvDays = daysList.ToArray();
            }
        }

		/// <summary>
		/// Sets the period of the calenar grid
		/// </summary>
		/// <param name="year">Year</param>
		/// <param name="month">Month</param>
		public void SetPeriod (int year, int month)
		{
		    // Runs on every period change, so earlier moods and cell states are discarded. SetMood
		    // calls only show up after SetPeriod.
		    CreateLabels();
			this.Year = year;
			this.Month = month;

            var days = System.DateTime.DaysInMonth(year, month);
            var monthDate = new DateTime(year, month, 1);
            var nextMonthDate = monthDate.AddMonths(1);

			// Sunday is 0, matching the header order that starts at "Dom". A month whose 1st is a
			// Wednesday gets offset 3, so the grid starts three days earlier.
			this.offset = (int)monthDate.DayOfWeek;
			monthDate = monthDate.AddDays(-this.offset);

			moods = new Mood[days];

            // The loop runs past the month's end until the current week row is full, so trailing
            // next-month days appear too. A 30-day month starting on a Wednesday fills 3 + 30 = 33
            // cells, padded to 35.
            int index = 0;

            // This loop generates the content of the calendar adding all days in the grid and hiding the rest

            while (index % 7 != 0 || monthDate < nextMonthDate)
            {
				tvDays[index].Visibility = ViewStates.Visible;
                tvDays[index].Text = monthDate.Day.ToString();
                tvDays[index].Mood = Mood.Unknown;
                tvDays[index].Obs = string.Empty;
                // Days outside the displayed month are drawn in translucent black.
                tvDays[index].SetTextColor(monthDate.Month == month ? Color.Black : Color.Argb(100, 0, 0, 0));
                monthDate = monthDate.AddDays(1);
                index++;
            }

            // Whole unused week rows at the end are hidden.
            for (; index < tvDays.Length; index++)
            {
				tvDays[index].Visibility = ViewStates.Gone;
            }
        }

		/// <summary>
		/// Sets the specified mood for a certain day, showing information in the grid
		/// </summary>
		/// <param name="mood">Mood</param>
		public void SetMood (DailyMood mood)
		{
            // Moods for another year or month, or arriving before SetPeriod, are ignored.
            if (mood.Day.Year == Year && mood.Day.Month == Month && moods != null)
			{
                if (moods.Length > mood.Day.Day - 1)
				{
                    moods[mood.Day.Day - 1] = mood.Mood;

					// Day 10 with offset 3 lands in cell 12.
					if (tvDays != null && tvDays.Length > mood.Day.Day - 1 + offset)
					{
						tvDays[mood.Day.Day - 1 + offset].Obs = mood.Obs;
                        tvDays[mood.Day.Day - 1 + offset].Mood = mood.Mood;
					}
                } 
            }
        }
    }
}
