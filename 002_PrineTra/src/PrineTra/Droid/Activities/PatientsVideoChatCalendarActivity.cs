/*
 * Shows the professional's monthly calendar of video-chat sessions. On creation, ViewDidCreated
 * may warn about the professional's absence, and it sends minors whose guardian data is pending
 * back to MainActivity. It also checks corporate access and loads the professional. The current
 * month's sessions load only if the access check and the professional load both succeeded.
 * SetPeriod updates the title and the calendar grid, then calls LoadCalendarProgress. The sessions
 * arrive in ProgressLoaded, which marks each day that has any. The month buttons move `current`
 * and call SetPeriod again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Java.Interop;
using PrineTra.Droid.Fragments;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Agenda do Profissional", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/AppThemeWithTitle")]
    public class PatientsVideoChatCalendarActivity : PatientsVideoChatCalendarScreen
    {
        [FromLayout]
        private VideoChatCalendarView Calendar;
        [FromLayout]
        private TextView tvPeriod;
        [FromLayout]
        private Views.DoctorView vwDoctor;
        /// <summary>
        /// Only the year and month of this date are ever used. Because of that, AddMonths clamping
        /// the day (Jan 31 to Feb 28) does not affect which month is shown.
        /// </summary>
        DateTime current = DateTime.Now.Date;

        protected async override void ViewDidCreated()
        {
            base.ViewDidCreated();

            ActionBar.SetDisplayHomeAsUpEnabled(true);
            // Becomes false when the corporate access check or the professional load fails. That
            // skips loading the calendar but still hides the loading indicator.
            var loaddata = true;
            this.ShowLoading();

            if (PacienteAPI.Instance.MyInfo != null)
            {
                // The absence warning is informational only: loading continues afterwards.
                if (PacienteAPI.Instance.MyInfo.DataAusenciaProfissional != null)
                {
                    Alert("Atenção", $"Seu profissional estará ausente até" +
                            $" {PacienteAPI.Instance.MyInfo.DataAusenciaProfissional:dd/MM/yyyy}. Caso você prefira, você pode trocar de " +
                            $"profissional clicando no nome do mesmo.");
                }
            }



            // MyInfo may still be null here, so it is read with a null-conditional.
            if (PacienteAPI.Instance.MyInfo?.Menor == true && !PacienteAPI.Instance.MyInfo.DadosMenorConfirmado)
            {
                // The listed statuses show a blocking alert and return early. Its callback clears
                // KeepScreenOn, opens MainActivity and closes this screen. Any other status falls
                // through, and the calendar loads normally.
                switch ((ResponsavelStatus)PacienteAPI.Instance.MyInfo.StatusDadosMenor)
                {
                    case ResponsavelStatus.AguardandoAprovacao:
                    case ResponsavelStatus.DocumentacaoPendente:
                    case ResponsavelStatus.Reprovado:
                        this.Alert("Atenção Menor", "Você precisa solicitar para um maior de idade envie os documentos para liberação de sua sala.", () => 
                        {
                            Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                            StartActivity(typeof(MainActivity));
                            this.Finish();
                        });
                        return;
                    case ResponsavelStatus.AguardandoAprovacaoProfissional:
                        this.Alert("Atenção Menor", "Seu cadastro está em avaliação com nossos profissionais. Você receberá um email informando quando sua sala estiver disponível.", () => 
                        {
                            Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                            StartActivity(typeof(MainActivity));
                            this.Finish();
                        });
                        return;
                }


            }

            // A failed corporate access check shows its error, but the professional is still
            // fetched below.
            if (PacienteAPI.Instance.MyInfo?.Corporativo == true)
            {
                var response = await PacienteAPI.Instance.ValidarAcessoB2B(TipoAtendimento.VC);

                if (!response.Success)
                {
                    this.ProcessError(response.Error);
                    loaddata = false;
                }
            }

            // Unlike the rating screen, the professional is always refetched here, and the view
            // uses the returned Data.
            var doctor = await PacienteAPI.Instance.MyDoctor();
            if (doctor.Success)
            {                
                vwDoctor.Doctor = doctor.Data;
            }
            else
            {
                loaddata = false;
                this.ProcessError(doctor.Error);
            }

            if (loaddata)
            {
                await SetPeriod(current.Year, current.Month);
            }

            this.HideLoading();
        }

        private async Task SetPeriod(int year, int month)
        {

            // MonthNames is zero-based, so month 3 reads index 2, the third month's name in the
            // current culture.
            this.tvPeriod.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[month - 1] + " " + year.ToString();
            this.Calendar.SetPeriod(year, month);

            await this.LoadCalendarProgress(year, month);
        }

        protected override void ProgressLoaded(VideoChatInfo[] vcinfo)
        {
            // Groups the sessions by calendar day. For each day, the sessions whose start matches
            // that day's year and day-of-year are passed to the calendar. For example, two
            // sessions on 10 March and one on 12 March produce two calls, with two and one items.
            var agrupado = vcinfo.Select(z => new { z, dts = z.DataInicio }).GroupBy(a =>
                new { a.dts.Year, a.dts.Month, a.dts.Day }, a => a.z).ToList();

            foreach (var item in agrupado)
            {
                var dataAgrupada = new DateTime(item.Key.Year, item.Key.Month, item.Key.Day);
                this.Calendar.SetDayPaciente(dataAgrupada, vcinfo.Where(a => a.DataInicio.DayOfYear == (dataAgrupada.Date.DayOfYear) && a.DataInicio.Year == (dataAgrupada.Year))
                    .ToList());
            }
        }

        [Export("PrevMonth")]
        public async void PrevMonth(View view)
        {
            // Moves back one month. For example, from January 2024, current becomes December 2023,
            // and that period is loaded.
            current = current.AddMonths(-1);
            await SetPeriod(current.Year, current.Month);
        }

        [Export("NextMonth")]
        public async void NextMonth(View view)
        {
            current = current.AddMonths(+1);
            await SetPeriod(current.Year, current.Month);
        }

        /// <summary>
        /// Opens the list of the patient's own scheduled sessions.
        /// </summary>
        [Export("NextStep")]
        public void NextStep(View view)
        {
            this.StartActivity(typeof(PatientsVideoChatMyScheduleListActivity));
        }
    }
}
