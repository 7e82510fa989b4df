/*
 * Shows one month of the professional's video agenda at a time. current holds the first day of
 * that month; the previous and next buttons move it by one month and reload. Each load sets the
 * title and grid, fetches the month's sessions, then marks every day: days with sessions get their
 * list, free days from today on are marked as bookable, and past free days are left unmarked.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Java.Interop;
using PrineTra.Droid.Views;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// The professional's video agenda by month: a day with sessions opens their list, a free day
    /// from today on opens the form that makes new availability.
    /// </summary>
    [Activity(Label = "Minha Agenda", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PsicoVideoChamadaCalendarActivity : BaseActivity
    {
        [FromLayout] private VideoChatCalendarView Calendar;
        [FromLayout] private TextView tvPeriod;

        /// <summary>
        /// The first day of the month shown.
        /// </summary>
        private DateTime current = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            await SetPeriod();
        }

        private async Task SetPeriod()
        {
            // MonthNames is zero-based, so March (Month 3) reads index 2; the name comes from the
            // current culture.
            tvPeriod.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[current.Month - 1] + " " + current.Year;
            // The grid is set before the request, so the month still shows when loading fails.
            Calendar.SetPeriod(current.Year, current.Month);

            ShowLoading();
            var res = await PsicologoAPI.Instance.LerAgendaVideoChamadaEmAberto(current.Year, current.Month);
            HideLoading();
            if (!res.Success)
            {
                ProcessError(res.Error);
                return;
            }

            // Walks from day 1 until the month changes: for February 2024 that is 29 days.
            for (var dia = current; dia.Month == current.Month; dia = dia.AddDays(1))
            {
                // current has no time part, so each dia is midnight and compares directly with the
                // session's start date.
                var doDia = res.Data.Where(v => v.DataInicio.Date == dia).ToList();
                if (doDia.Any())
                    Calendar.SetDayTerapeuta(dia, doDia);
                else if (dia >= DateTime.Today)
                    Calendar.SetDayTerapeuta(dia);
            }
        }

        [Export("PrevMonth")]
        public async void PrevMonth(View view)
        {
            // current stays on day 1, so moving a month never lands on a day the target month
            // lacks.
            current = current.AddMonths(-1);
            await SetPeriod();
        }

        [Export("NextMonth")]
        public async void NextMonth(View view)
        {
            current = current.AddMonths(1);
            await SetPeriod();
        }
    }
}
