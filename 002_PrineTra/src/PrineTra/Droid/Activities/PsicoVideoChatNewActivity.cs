/*
 * Lets a professional create video-call availability for a date received as JSON in the
 * "DataAtendimento" extra. ViewDidCreated splits the day into paired start and end times. It
 * builds these from the session length and the interval, and fills the spinners with them. Picking
 * a recurrence shows an end-date field. SaveClick checks the chosen times and the end date. It
 * then sends everything to SalvarAgenda, and on success opens the calendar screen and closes this
 * one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;
using Newtonsoft.Json;
using PrineTra.Droid.Fragments;
using PrineTra.Droid.Views;
using static Android.Widget.AdapterView;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Criar Agenda Videochamada", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PsicoVideoChatNewActivity : BaseActivity
    {
        /// <summary>
        /// Layout resource id used for the items of all three spinners.
        /// </summary>
        private const int SpinnerItemLayout = 2131427363;

        [FromLayout]
        Spinner spHoraIni;
        [FromLayout]
        Spinner spHoraFim;
        [FromLayout]
        Spinner spRecorrencia;
        [FromLayout]
        TextView txData;
        [FromLayout]
        EditText txtDataFim;
        [FromLayout]
        TextView lbDataFim;

        /// <summary>
        /// Date only: hours come from the spinners and are combined with it in SaveClick.
        /// </summary>
        private DateTime DataAtendimento;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            DataAtendimento = JsonConvert.DeserializeObject<DateTime>(Intent.GetStringExtra("DataAtendimento"));
            txData.Text = DataAtendimento.ToString("dd/MM/yyyy");


            var wl = AppStyle.Instance.WhiteLabel;

            var hora = DateTime.Now.Date;

            var tempoAtendimento = PsicologoAPI.Instance.Info.TempoVideoChamadaEmMinutos;
            var tempoIntervalo = PsicologoAPI.Instance.Info.TempoIntervaloVideoChamadaEmMinutos;

            // Number of slots that fit in a day, using integer division. Example: 40 min session
            // plus 10 min interval gives 1440/50 = 28 slots, 00:00–00:40 up to 22:30–23:10.
            var rotacao = (24 * 60) / (tempoAtendimento + tempoIntervalo);

            // Each pass adds one start and its matching end, so horaInicio[i] and horaFim[i]
            // describe the same slot.
            for (int i = 0; i < rotacao; i++)
            {
                horaInicio.Add(hora.ToString("HH:mm"));
                hora = hora.AddMinutes(tempoAtendimento);
                horaFim.Add(hora.ToString("HH:mm"));
                hora = hora.AddMinutes(tempoIntervalo);
            }

            ActionBar.SetDisplayHomeAsUpEnabled(true);

            spHoraIni.Adapter = new ArrayAdapter<string>(this, SpinnerItemLayout, horaInicio);
            spHoraFim.Adapter = new ArrayAdapter<string>(this, SpinnerItemLayout, horaFim);

            spRecorrencia.Adapter = new ArrayAdapter<string>(this, SpinnerItemLayout, new string[] { "Nenhum", "Todos os Dias", "Todas as Semanas" });

            txtDataFim.Click += DateSelect_OnClick;
            // A limit of 10 characters matches the length of "dd/MM/yyyy".
            txtDataFim.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(10) });
            txtDataFim.InputType = InputTypes.ClassNumber;

            txtDataFim.Click += (sender, e) =>
            {
                var today = DateTime.Today;
                // DatePickerDialog counts months from zero, hence Month - 1; MinDate stops past
                // days from being chosen.
                DatePickerDialog dialog = new DatePickerDialog(this, OnDateSet, today.Year, today.Month - 1, today.Day);
                dialog.DatePicker.MinDate = new DateTimeOffset(today).ToUnixTimeMilliseconds();
                dialog.Show();
            };


            spRecorrencia.ItemSelected += (sender, args) =>
            {
                // Position 0 is "Nenhum" (no recurrence), so no end date is needed.
                if (args.Position == 0)
                {
                    lbDataFim.Visibility = ViewStates.Gone;
                    txtDataFim.Visibility = ViewStates.Gone;
                }
                else
                {
                    if (string.IsNullOrEmpty(txtDataFim.Text))
                    {
                        // A blank end date defaults to the day after the session date; a value
                        // already typed is kept.
                        txtDataFim.Text = DataAtendimento.AddDays(1).ToString("dd/MM/yyyy");
                    }

                    lbDataFim.Visibility = ViewStates.Visible;
                    txtDataFim.Visibility = ViewStates.Visible;
                }
            };

            base.ViewDidCreated();
        }

        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            txtDataFim.Text = e.Date.ToString("dd/MM/yyyy");
        }

        private void DateSelect_OnClick(object sender, EventArgs eventArgs)
        {
            DatePickerFragment frag = DatePickerFragment.NewInstance(delegate (DateTime time)
            {
                txtDataFim.Text = time.ToString("dd/MM/yyyy");
            });
            frag.Show(FragmentManager, DatePickerFragment.TAG);
        }

        [Java.Interop.Export]
        public async void SaveClick(Android.Views.View view)
        {
            // Validar dados
            var strHoraInicio = horaInicio[spHoraIni.SelectedItemPosition];
            // The two spinners are independent, so the end can come from a different slot than the
            // start; the tf <= ts check below catches an end at or before the start.
            var strHoraFinal = horaFim[spHoraFim.SelectedItemPosition];

            var hI = strHoraInicio.Split(':');
            var hF = strHoraFinal.Split(':');

            TimeSpan ts = new TimeSpan(int.Parse(hI[0]), int.Parse(hI[1]), 0);
            TimeSpan tf = new TimeSpan(int.Parse(hF[0]), int.Parse(hF[1]), 0);

            DateTime dtAgenda = new DateTime(DataAtendimento.Year, DataAtendimento.Month, DataAtendimento.Day, int.Parse(hI[0]), int.Parse(hI[1]), 0);
            DateTime dtDiffDate = DateTime.Now.AddHours(12);

            // The session start (date plus the chosen start hour) must be at least 12 hours after
            // the current device time.
            if (dtAgenda < dtDiffDate)
            {
                Alert("Atenção", "Os agendamentos devem ter pelo menos 12h de antecedência.");
            }
            else if (tf <= ts)
            {
                Alert("Atenção", "A hora inicial deve ser menor que a hora final");
            }
            else
            {
                // Obter informaões de recorrencia
                var rec = spRecorrencia.SelectedItemPosition;
                // Stays empty when there is no recurrence.
                string dtFim = "";
                if (rec > 0)
                {
                    if (string.IsNullOrEmpty(txtDataFim.Text))
                    {
                        Alert("Atenção", "A data final deve ser preenchida");
                        return;
                    }

                    DateTime dFim;
                    // The text is read with the same "dd/MM/yyyy" pattern used to write it.
                    if (!DateTime.TryParseExact(txtDataFim.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dFim))
                    {
                        Alert("Atenção", "A data final é inválida");
                        return;
                    }

                    // dFim has a midnight time, so an end date on the session day itself is still
                    // earlier than any later start time and is rejected.
                    if (dFim < dtAgenda)
                    {
                        Alert("Atenção", "A data final precisa ser maior que a data inicial");
                        return;
                    }

                    dtFim = dFim.ToString("yyyy-MM-ddTHH:mm:ssZ");
                }

                // The date is sent fixed at 12:00, and the chosen hours travel separately as the
                // "HH:mm" strings.
                var dataAgenda = new DateTime(DataAtendimento.Year, DataAtendimento.Month, DataAtendimento.Day, 12, 0, 0);
                string strDtAgenda = dataAgenda.ToString("yyyy-MM-ddTHH:mm:ssZ");

                // The device's current local time, with no offset, is what goes in the utc
                // argument.
                string utc = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

                // Enviar para o serviço
                ShowLoading();
                // rec is the raw recurrence spinner position: 0 none, 1 daily, 2 weekly.
                var result = await PsicologoAPI.Instance.SalvarAgenda(strDtAgenda, strHoraInicio, strHoraFinal, rec, utc, dtFim);
                HideLoading();

                if (result.Success)
                {
                    StartActivity(typeof(PsicoVideoChamadaCalendarActivity));
                    // Finishing keeps this form off the back stack once the calendar is opened.
                    Finish();
                }
                else
                {
                    ProcessError(result.Error);
                }
            }
        }

        /// <summary>
        /// Filled in ViewDidCreated and indexed by spinner position in SaveClick; the two lists
        /// always have the same length.
        /// </summary>
        List<string> horaInicio = new List<string>();

        List<string> horaFim = new List<string>();
    }
}
