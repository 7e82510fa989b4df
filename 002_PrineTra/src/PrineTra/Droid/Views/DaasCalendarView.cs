/*
 * Draws one month as a grid of day cells and lets callers attach a record to a single date.
 * Construction builds a header row of seven weekday labels, Sunday first, above six rows of seven
 * DaasDayView cells. SetPeriod must run before any SetDay call. It rebuilds the grid, stores Year,
 * Month and the first day's weekday offset, fills the cells and hides the unused ones. Each SetDay
 * overload maps a date to its cell through that shared offset, stores one record on the cell and
 * rebinds it.
 */
using System;
using System.Collections.Generic;



using Android.OS;
using Android.App;
using Android.Net;
using Android.Graphics;
using Android.Widget;
using Android.Content;
using Android.Views;

namespace PrineTra.Droid.Views
{
    /// <summary>
    /// Componente de tela (UI) que exibe um mês de calendário na tela, e permite marcar 
    /// datas na tela.
    /// </summary>
    public class DaasCalendarView : LinearLayout
    {
        LinearLayout[] rows = null;
        /// <summary>
        /// Flat list of the 42 day cells in row order, so cell i sits in grid row i / 7 and weekday
        /// column i % 7.
        /// </summary>
        DaasDayView[] tvDays;

        /// <summary>
        /// Obtem o ano do mês exibido.
        /// </summary>
        public int Year { get; private set; }

        /// <summary>
        /// Obtem o mês exibido (1-12).
        /// </summary>
        public int Month { get; private set; }

        public DaasCalendarView(Context context) : base(context)
        {
            Initialize();
        }
        public DaasCalendarView(Context context, Android.Util.IAttributeSet attrs)
          : base(context, attrs)
        {
            Initialize();
        }
        public DaasCalendarView(Context context, Android.Util.IAttributeSet attrs, int defStyle)
          : base(context, attrs, defStyle)
        {
            Initialize();
        }

        /// <summary>
        /// Index in tvDays of the month's first day, equal to its DayOfWeek with Sunday as 0;
        /// written by SetPeriod and read by every SetDay overload.
        /// </summary>
        int offset;
        private void Initialize()
        {
            this.Orientation = Orientation.Vertical;

            CreateLabels();
        }

        private void CreateLabels()
        {
            // Clears every child so that a repeated call, such as the one in SetPeriod, replaces
            // the grid instead of adding a second one below it.
            this.RemoveAllViews();

            List<LinearLayout> rows = new List<LinearLayout>();
            List<DaasDayView> tvDays = new List<DaasDayView>();

            LinearLayout dow = new LinearLayout(Context)
            {
                Orientation = Orientation.Horizontal,
            };
            dow.SetPadding(0, 0, 0, AppStyle.DptoPx(8));
            rows.Add(dow);
            dow.SetBackgroundColor(new Color(Context.GetColor(Resource.Color.primary)));
            AddView(dow);

            // Labels run Sunday to Saturday, matching DayOfWeek numbering, so a cell's column
            // index equals the (int)DayOfWeek of its date.
            foreach (String dayOfWeek in new String[] { "Dom", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab" })
            {
                TextView label = new TextView(Context)
                {
                    Text = dayOfWeek,
                };
                label.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 17);
                label.Gravity = GravityFlags.Center;
                label.SetTextColor(Color.White);
                dow.AddView(label);
                label.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                // Zero width with equal weights splits the row into seven equal columns;
                // LayoutParameters exists only after AddView, which is why AddView comes first.
                label.LayoutParameters.Width = 0;
                (label.LayoutParameters as LinearLayout.LayoutParams).Weight = 25;
            }
            // Six rows cover the largest case: a 31-day month starting on Saturday needs offset 6
            // plus 31 cells, which is 37 cells and spans six weeks.
            for (int i = 0; i < 6; i++)
            {
                LinearLayout row = new LinearLayout(Context)
                {
                    Orientation = Orientation.Horizontal,
                };
                for (int j = 0; j < 7; j++)
                {
                    DaasDayView day = new DaasDayView(Context);
                    day.SetTextColor(Color.Black);
                    
                    row.AddView(day);
                    day.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
                    day.LayoutParameters.Width = 0;
                    (day.LayoutParameters as LinearLayout.LayoutParams).Weight = 25;
                    tvDays.Add(day);
                }
                AddView(row);
                row.LayoutParameters.Width = LinearLayout.LayoutParams.MatchParent;
                row.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
            }
            dow.LayoutParameters.Width = LinearLayout.LayoutParams.MatchParent;
            dow.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
            this.rows = rows.ToArray();
            this.tvDays = tvDays.ToArray();
        }

        /// <summary>
        /// Altera o período de tempo exibido no calendário.
        /// </summary>
        /// <param name="year">Ano do mês a ser exibido.</param>
        /// <param name="month">Mês a ser exibido (1-12).</param>
        public void SetPeriod(int year, int month)
        {
            // Rebuilding the cells discards every mark set by earlier SetDay calls.
            CreateLabels();
            this.Year = year;
            this.Month = month;
            int daysInMonth = DateTime.DaysInMonth(year, month);

            DateTime start = new DateTime(year, month, 1);
            DateTime end = start.AddMonths(1);

            offset = (int)start.DayOfWeek;

            // Steps back to the Sunday on or before the 1st. For a month starting on Wednesday the
            // offset is 3, and the first three cells show the previous month's last days.
            start = start.AddDays(-offset);
            int blockDayCount = 0;
            // Keeps filling until the month has ended and the current row is complete. For a
            // 31-day month with offset 3, the month ends at cell 34, and the loop runs on to 35,
            // the next multiple of 7, so five rows are shown.
            while (blockDayCount % 7 != 0 || start < end)
            {
                tvDays[blockDayCount].Visibility = ViewStates.Visible;
                tvDays[blockDayCount].Text = start.Day.ToString();
                // Days from neighbouring months are drawn in translucent black to set them apart
                // from the month's own days.
                tvDays[blockDayCount].SetTextColor(start.Month != month ? Color.Argb(100, 0, 0, 0) : Color.Black);
                tvDays[blockDayCount].ClearImage();
                start = start.AddDays(1);
                blockDayCount++;
            }
            // Leftover cells are set to Gone rather than Invisible, so an empty sixth row takes no
            // space.
            for(; blockDayCount < tvDays.Length; blockDayCount++)
            {
                tvDays[blockDayCount].Visibility = ViewStates.Gone;
            }
        }

        public void SetDay(DateTime data, Dass daas)
        {
            // Dates outside the shown month are ignored, including every date before the first
            // SetPeriod, while Year and Month are still 0. For example, with offset 3 the 10th
            // maps to cell 12, which is row 1, column 5.
            if(data.Year != this.Year || data.Month != Month || tvDays == null || tvDays.Length <= data.Day - 1 + offset)
            {
                return;
            }
            DaasDayView day = tvDays[data.Day - 1 + offset];
            day.Daas = daas;
            day.DataAtendimento = data; 
            day.DataBind();
        }

        public void SetDay(DateTime data, FormularioNutricao nutri)
        {
            // Same guard and date-to-cell mapping as the Dass overload, but the record is stored
            // in FormularioNutri.
            if (data.Year != this.Year || data.Month != Month || tvDays == null || tvDays.Length <= data.Day - 1 + offset)
            {
                return;
            }
            DaasDayView day = tvDays[data.Day - 1 + offset];
            day.FormularioNutri = nutri;
            day.DataAtendimento = data;
            day.DataBind();
        }

        public void SetDay(DateTime data, FormularioOrientacaoFisica nutri)
        {
            // Same guard and mapping again, this time storing the record in FormularioOf.
            if (data.Year != this.Year || data.Month != Month || tvDays == null || tvDays.Length <= data.Day - 1 + offset)
            {
                return;
            }
            DaasDayView day = tvDays[data.Day - 1 + offset];
            day.FormularioOf = nutri;
            day.DataAtendimento = data;
            day.DataBind();
        }
    }
}
