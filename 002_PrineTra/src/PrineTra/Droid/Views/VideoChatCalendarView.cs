/*
 * Shows one month as a grid of PatientVideoChatDayView cells and attaches a list of VideoChatInfo
 * to single dates. Construction builds a header of seven weekday labels, Sunday first, and six
 * rows of seven cells. SetPeriod must be called first. It rebuilds the grid, records Year, Month
 * and the weekday offset of the 1st, labels the visible cells and hides the rest. Each SetDay
 * method uses that offset to find a date's cell. The methods differ only in which bind method they
 * call on the cell: the patient variant, the therapist variant, or an empty therapist state with
 * no list.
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
    public class VideoChatCalendarView : LinearLayout
    {
        LinearLayout[] rows = null;
        /// <summary>
        /// The 42 day cells in row order; cell i belongs to grid row i / 7 and weekday column i %
        /// 7.
        /// </summary>
        PatientVideoChatDayView[] tvDays;

        /// <summary>
        /// Obtem o ano do mês exibido.
        /// </summary>
        public int Year { get; private set; }

        /// <summary>
        /// Obtem o mês exibido (1-12).
        /// </summary>
        public int Month { get; private set; }

        public VideoChatCalendarView(Context context) : base(context)
        {
            Initialize();
        }
        public VideoChatCalendarView(Context context, Android.Util.IAttributeSet attrs)
          : base(context, attrs)
        {
            Initialize();
        }
        public VideoChatCalendarView(Context context, Android.Util.IAttributeSet attrs, int defStyle)
          : base(context, attrs, defStyle)
        {
            Initialize();
        }

        /// <summary>
        /// Position of day 1 within tvDays, equal to (int)DayOfWeek of the 1st with Sunday as 0;
        /// set in SetPeriod and used by all SetDay methods.
        /// </summary>
        int offset;
        private void Initialize()
        {
            this.Orientation = Orientation.Vertical;

            CreateLabels();
        }

        private void CreateLabels()
        {
            // Removing all children first lets SetPeriod call this again without stacking a second
            // header and grid under the first.
            this.RemoveAllViews();

            List<LinearLayout> rows = new List<LinearLayout>();
            List<PatientVideoChatDayView> tvDays = new List<PatientVideoChatDayView>();

            LinearLayout dow = new LinearLayout(Context)
            {
                Orientation = Orientation.Horizontal,
            };
            dow.SetPadding(0, 0, 0, AppStyle.DptoPx(8));
            rows.Add(dow);
            dow.SetBackgroundColor(new Color(Context.GetColor(Resource.Color.primary)));
            AddView(dow);

            // Sunday-first order keeps each column equal to the DayOfWeek number of its dates.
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
                // Width 0 with identical weights gives seven equal columns. The params are read
                // after AddView because the view has none before it is added.
                label.LayoutParameters.Width = 0;
                (label.LayoutParameters as LinearLayout.LayoutParams).Weight = 25;
            }
            // Six weeks is the most a month can need: offset 6 plus 31 days fills 37 of the 42
            // cells.
            for (int i = 0; i < 6; i++)
            {
                LinearLayout row = new LinearLayout(Context)
                {
                    Orientation = Orientation.Horizontal,
                };
                for (int j = 0; j < 7; j++)
                {
                    PatientVideoChatDayView day = new PatientVideoChatDayView(Context);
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
            // Fresh cells mean any earlier SetDay marks are lost.
            CreateLabels();
            this.Year = year;
            this.Month = month;
            int daysInMonth = DateTime.DaysInMonth(year, month);

            DateTime start = new DateTime(year, month, 1);
            DateTime end = start.AddMonths(1);

            offset = (int)start.DayOfWeek;

            // Moves back to the Sunday that opens the first row. For a month whose 1st is a Friday
            // the offset is 5, so cells 0 to 4 hold the prior month's last days.
            start = start.AddDays(-offset);
            int blockDayCount = 0;
            // Continues until the month is over and the row is finished. A 30-day month starting
            // Friday ends at cell 35, which is already a multiple of 7, so exactly five rows are
            // filled.
            while (blockDayCount % 7 != 0 || start < end)
            {
                tvDays[blockDayCount].Visibility = ViewStates.Visible;
                tvDays[blockDayCount].Text = start.Day.ToString();
                // Days outside the month get a half-transparent black colour.
                tvDays[blockDayCount].SetTextColor(start.Month != month ? Color.Argb(100, 0, 0, 0) : Color.Black);
                tvDays[blockDayCount].ClearImage();
                start = start.AddDays(1);
                blockDayCount++;
            }
            // Remaining cells become Gone so unused rows collapse instead of leaving blank space.
            for(; blockDayCount < tvDays.Length; blockDayCount++)
            {
                tvDays[blockDayCount].Visibility = ViewStates.Gone;
            }
        }

        public void SetDayPaciente(DateTime data, List<VideoChatInfo> vcInfo)
        {
            // Returns without change for any date not in the shown month, which includes all dates
            // before SetPeriod has run. With offset 5, the 3rd maps to cell 7, the first cell of
            // row 1.
            if (data.Year != this.Year || data.Month != Month || tvDays == null || tvDays.Length <= data.Day - 1 + offset)
            {
                return;
            }
            PatientVideoChatDayView day = tvDays[data.Day - 1 + offset];
            day.VcInfo = vcInfo;
            day.DataAtendimento = data;
            day.DataBindPaciente();
        }

        public void SetDayTerapeuta(DateTime data, List<VideoChatInfo> vcInfo)
        {
            // Same guard and index as SetDayPaciente, but the cell is bound with its therapist
            // variant.
            if(data.Year != this.Year || data.Month != Month || tvDays == null || tvDays.Length <= data.Day - 1 + offset)
            {
                return;
            }
            PatientVideoChatDayView day = tvDays[data.Day - 1 + offset];
            day.VcInfo = vcInfo;
            day.DataAtendimento = data; 
            day.DataBindTerapeuta();
        }

        public void SetDayTerapeuta(DateTime data)
        {
            // Same mapping, but no list is set; the cell keeps whatever VcInfo it already holds
            // and is bound through its empty therapist state.
            if (data.Year != this.Year || data.Month != Month || tvDays == null || tvDays.Length <= data.Day - 1 + offset)
            {
                return;
            }
            PatientVideoChatDayView day = tvDays[data.Day - 1 + offset];
            day.DataAtendimento = data;
            day.DataBindEmptyTerapeuta();
        }

    }
}
