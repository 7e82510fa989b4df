/*
 * Monthly mood calendar with a daily mood choice. In a patient's own session, the three mood
 * buttons let them record today's mood; for a professional, the PATIENT extra selects whose
 * progress is shown and the mood choice is hidden. SetPeriod drives each month change: it updates
 * the title and the calendar, then asks the base screen to load that month, which calls back
 * ProgressLoaded. Today's choice is cached in AppSettings as TODAYMOOD plus LASTDAYMOOD (a
 * yyyy-MM-dd date), so later visits on the same day mark it without a network call.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Ralnevex;
using Ralnevex.Settings;
using Ralnevex.UI;
using Core.Droid;
using Java.Interop;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
	[Activity(Label = "Progresso", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
	public class MoodProgressActivity : FeelingProgressScreen
    {
        /// <summary>
        /// Displayed month as a midnight date; PrevMonth and NextMonth step it and pass its year
        /// and month to SetPeriod.
        /// </summary>
        private DateTime current = DateTime.Now.Date;

		[FromLayout]
		LinearLayout llBad;

		[FromLayout]
		LinearLayout llOk;

		[FromLayout]
		LinearLayout llGood;

        [FromLayout]
        MoodCalendarView Calendar;

		[FromLayout]
		TextView tvBadDays;

		[FromLayout]
		TextView tvOkDays;

		[FromLayout]
		TextView tvGoodDays;

		[FromLayout]
		TextView tvPatient;

		[FromLayout]
		TextView tvPeriod;

		[FromLayout]
		LinearLayout llComoEstou;

		protected override void ViewDidCreated()
		{
			base.ViewDidCreated();
            
			// Checa se é psicologo
			if (!AccountAPI.Instance.LoggedUser.IsPacient)
			{
				// -1 marks a missing extra, so the lookup is skipped and the screen closes below.
				var id = Intent.GetIntExtra("PATIENT", -1);
				ProfissionalListaPacientes patient = null;

				if (id >= 0)
				{
					patient = PsicologoAPI.Instance.Patients.FirstOrDefault(p => p.Id == id);
				}

				// Erro, não achou o paciente
				if (patient == null)
				{
					Finish();
					return;
				}

				// PacienteId is set before SetPeriod below starts the first LoadMoodProgress.
				PacienteId = new int?(patient.Id);

                llComoEstou.Visibility = ViewStates.Gone;
            }
            else
            {
                tvPatient.Visibility = ViewStates.Gone;
            }

			ActionBar.SetDisplayHomeAsUpEnabled(true);

			SetPeriod(current.Year, current.Month);

			// The buttons start clickable; ActiveMood clears these flags once today's mood is
			// known, which stops a second choice.
			llBad.Clickable = llOk.Clickable = llGood.Clickable = true;

			llBad.Click += new SingleClick((sender, e) => { MoodChoosed(Mood.Bad); }).Click;
			llOk.Click += new SingleClick((sender, e) => { MoodChoosed(Mood.Ok); }).Click;
			llGood.Click += new SingleClick((sender, e) => { MoodChoosed(Mood.Good); }).Click;

            var data = DateTime.Now.ToString("yyyy-MM-dd");

            // A cached mood dated today is shown directly; otherwise the server is asked whether
            // today already has one.
            if (AppSettings.Contains("LASTDAYMOOD") && AppSettings.GetString("LASTDAYMOOD") == data)
            {
                Mood mood = (Mood)AppSettings.GetInt32("TODAYMOOD");
                ActiveMood(mood);
            }
            else
            {
                LoadTodays();
            }
		}

        protected override void OnDestroy()
        {
            base.OnDestroy();

			llBad?.Dispose();
			llOk?.Dispose();
			llGood?.Dispose();
        }

        private async void LoadTodays()
        {
            ShowLoading();
            // Loads the current calendar month whatever period is displayed, since only today's
            // entry is used.
            var res = await PacienteAPI.Instance.LoadMoodProgress(DateTime.Now.Year, DateTime.Now.Month);
            HideLoading();

            if (res.Success)
            {
                var today = res.Data.FirstOrDefault(p => p.Day.Date == DateTime.Now.Date);

                if(today != null)
                {
                    ActiveMood(today.Mood);

                    // Caching today's mood with today's date lets ViewDidCreated and MoodChoosed
                    // skip the server and the dialog for the rest of the day.
                    AppSettings.SetInt32("TODAYMOOD", (int)today.Mood);
                    AppSettings.SetString("LASTDAYMOOD", DateTime.Now.ToString("yyyy-MM-dd"));
                    AppSettings.Save();
                }
            }
        }

		void SetPeriod(int year, int month)
		{
            // MonthNames is zero-based, so month 3 reads index 2; the name follows the device
            // culture.
            tvPeriod.Text = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[month - 1] + " " + year.ToString();
            Calendar.SetPeriod(year, month);

			// Verifica se é psicologo
			if (!AccountAPI.Instance.LoggedUser.IsPacient)
			{
                var id = Intent.GetIntExtra("PATIENT", -1);

				var patient = PsicologoAPI.Instance.Patients.FirstOrDefault(p => p.Id == id);
				tvPatient.Text = patient.Apelido;
				tvPatient.Visibility = ViewStates.Visible;
			}
            else
            {
                tvPatient.Visibility = ViewStates.Gone;
            }

			// load moods
			LoadMoodProgress(year, month);
		}

		protected override void ProgressLoaded(DailyMood[] moods)
		{
			// Each daily mood is painted on the calendar, then the counters tally the month; moods
			// Bad, Good, Good give 1, 0 and 2.
			for (int i = 0; i < moods.Length; i++)
			{
				Calendar.SetMood(moods[i]);
			}

            tvBadDays.Text = moods.Count(p => p.Mood == Mood.Bad).ToString();
            tvOkDays.Text = moods.Count(p => p.Mood == Mood.Ok).ToString();
            tvGoodDays.Text = moods.Count(p => p.Mood == Mood.Good).ToString();
		}

		void MoodChoosed(Mood mood)
		{
            var data = DateTime.Now.ToString("yyyy-MM-dd");

            // Returns without opening the dialog when today's mood is already cached.
            if (AppSettings.Contains("LASTDAYMOOD") && AppSettings.GetString("LASTDAYMOOD") == data)
                return;

			AlertDialog.Builder alert = new AlertDialog.Builder(this);

			EditText userInput = new EditText(this);
			// The length filter stops input at 500 characters, and the TextChanged handler warns
			// once that length is reached.
			userInput.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(500) });
			userInput.TextChanged += (sender, e) =>
			{
				if (e.Text.ToString().Length >= 500)
				{
					var text = "Sua Observação ultrapassou o limite de 500 caracteres.";

					Alert("Atenção", text);
				}
			};

			var textAlert = "Observações:";

			alert.SetTitle(textAlert);
			alert.SetView(userInput);
			// Ok saves the mood with the note if one was typed, and Não saves the mood without
			// one. Both then hide the keyboard and call LoadTodays, which refreshes the highlight
			// and today's cache.
			alert.SetPositiveButton("Ok", async (sender, e) =>
			{
				if (userInput.Text != string.Empty)
				{
					await SaveMyMoodWithMessage(mood, userInput.Text);
				}
				else
				{
					await SaveMyMood(mood);
				}

				HideKeyboard(userInput);
                LoadTodays();
            });

			alert.SetNegativeButton("Não", async (sender, e) =>
			{
				await SaveMyMood(mood);

				HideKeyboard(userInput);
                LoadTodays();
            });

			alert.Show();

			// The keyboard is forced open after the dialog shows, so the note field is ready for
			// typing.
			ShowKeyboard(userInput);
		}

		private void ShowKeyboard(EditText userInput)
		{
			userInput.RequestFocus();

			InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
			imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
		}

		private void HideKeyboard(EditText userInput)
		{
			InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
			imm.HideSoftInputFromWindow(userInput.WindowToken, 0);
		}

		private void ActiveMood(Mood mood)
		{
			switch (mood)
			{
				case Mood.Bad:
					llBad.Alpha = 1;
					// The chosen mood stays fully opaque and the other two are dimmed to 40%.
					llOk.Alpha = llGood.Alpha = 0.4f;
					break;
				case Mood.Ok:
					llOk.Alpha = 1;
					llBad.Alpha = llGood.Alpha = 0.4f;
					break;
				case Mood.Good:
					llGood.Alpha = 1;
					llBad.Alpha = llOk.Alpha = 0.4f;
					break;
			}

            llOk.Clickable = false;
            llBad.Clickable = false;
            llGood.Clickable = false;
		}

        [Export]
        public void PrevMonth(View view)
        {
            current = current.AddMonths(-1);
            SetPeriod(current.Year, current.Month);
        }

        [Export]
        public void NextMonth(View view)
        {
            current = current.AddMonths(1);
            SetPeriod(current.Year, current.Month);
        }
	}
}
