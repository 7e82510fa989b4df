/*
 * Shows a month calendar of a patient's progress forms, either for a professional viewing one
 * patient or for the logged-in patient. A professional's patient comes from the "PATIENT" intent
 * extra. If it matches no loaded patient, the screen closes. For a patient, the "forcarAbrir"
 * extra or a mandatory configuration opens the web form instead of the calendar. SetPeriod keeps
 * the header, the calendar and the loaded data on the same month, and PrevMonth and NextMonth move
 * `current` before calling it. Each ProgressLoaded override parses an entry's dd/MM/yyyy date and
 * marks that calendar day.
 */
using System;
using System.Globalization;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
	[Activity(
		Label = "Progresso Saúde Emocional",
		Theme = "@style/AppThemeWithTitle",
		ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
	public class DaasProgressActivity : DaasProgressScreen
	{
		/// <summary>
		/// Only the year and month of this value are used. It starts at today's month.
		/// </summary>
		private DateTime current = DateTime.Now.Date;
		[FromLayout] private DaasCalendarView Calendar;
		[FromLayout] private Button btnNovoDaas;
		[FromLayout] private TextView tvPeriod;

		protected override async void ViewDidCreated()
		{
			base.ViewDidCreated();
			bool forcarAbrir = false;

			if (!AccountAPI.Instance.LoggedUser.IsPacient)
			{
				// Gives -1 when the extra is absent, which the >= 0 check treats as no patient.
				var patientId = Intent.GetIntExtra("PATIENT", -1);
				ProfissionalListaPacientes paciente = null;

				if (patientId >= 0)
				{
					paciente = PsicologoAPI.Instance.Patients.FirstOrDefault(p => p.Id == patientId);
				}

				// A missing or unknown id finishes the activity before any title, button or month
				// is set.
				if (paciente == null)
				{
					this.Finish();
					return;
				}

				this.PacienteId = paciente.Id;

				// The title keeps the activity label unless the profession matches one of these
				// two cases.
				if (PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.Nutricao)
				{
					Title = "Progresso Nutricional";
				}

				else  if (PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.OrientacaoFisica)
				{
					Title = "Progresso Orientação Fisica";
				}

				btnNovoDaas.Visibility = ViewStates.Gone;
			}
			else
			{
				forcarAbrir = this.Intent.GetBooleanExtra("forcarAbrir", false);

				if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
				{
					Title = "Progresso Nutricional";
				}

				else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
				{
					Title = "Progresso Orientação Fisica";
				}
			}

			this.ActionBar.SetDisplayHomeAsUpEnabled(true);

			if (forcarAbrir)
			{
				AbrirCadastroWeb();
			}
			else
			{
				this.SetPeriod(current.Year, current.Month);

				if (AccountAPI.Instance.LoggedUser.IsPacient && WhiteLabelConfiguration.IsPrineTra)
				{
					// A patient without a current plan still sees the calendar but gets no
					// new-form button.
					if (PacienteAPI.Instance.MyInfo.PlanoAtual == null)
					{
						btnNovoDaas.Visibility = ViewStates.Gone;
					}
					else
					{
						this.ShowLoading();
						// The configuration read next comes from this reload, not from the earlier
						// cached info.
						await PacienteAPI.Instance.LoadMyInfo();
						this.HideLoading();

						var config = (ConfiguracaoDass)PacienteAPI.Instance.MyInfo.ConfiguracaoDass;

						// A mandatory configuration goes straight to the web form and skips the
						// button setup.
						if (config == ConfiguracaoDass.Obrigatorio)
						{
							AbrirCadastroWeb();
							return;
						}

						// The month is drawn again from the reloaded data, which holds a form just sent.
						this.SetPeriod(current.Year, current.Month);

						// The handler is attached only on this path. In every other branch the
						// button is hidden.
						btnNovoDaas.Click += new Core.Droid.SingleClick(BtnNovoDaas_Click).Click;

						// Only the two unavailable configurations hide the button. Any other value
						// shows it.
						btnNovoDaas.Visibility = config == ConfiguracaoDass.Indisponivel || config == ConfiguracaoDass.IndisponivelFazerMatch
							? ViewStates.Gone
							: ViewStates.Visible;
					}
				}
				else
				{
					btnNovoDaas.Visibility = ViewStates.Gone;
				}
			}
		}

		private void BtnNovoDaas_Click(object sender, EventArgs e)
		{
			this.NovoDaas();
		}

		private void SetPeriod(int year, int month)
		{
			// MonthNames is zero-based, so month 3 reads index 2, the third month's name, followed
			// by the year.
			tvPeriod.Text = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[month - 1] + " " + year;

			Calendar.SetPeriod(year, month);

			this.LoadMoodProgress(year, month);
		}

		[Java.Interop.Export()]
		public void PrevMonth(Android.Views.View view)
		{
			// AddMonths rolls the year, so stepping back from month 1 gives month 12 of the
			// previous year.
			current = current.AddMonths(-1);
			SetPeriod(current.Year, current.Month);
		}


		[Java.Interop.Export()]
		public void NextMonth(Android.Views.View view)
		{
			current = current.AddMonths(1);
			SetPeriod(current.Year, current.Month);
		}

		protected override void ProgressLoaded(Dass[] daas)
		{
			var culture = new CultureInfo("pt-BR");

			for (int i = 0; i < daas.Length; i++)
			{
				// ParseExact throws if an entry's date is not day/month/year with slashes, which
				// ends the loop there.
				var date = DateTime.ParseExact(daas[i].Data, "dd/MM/yyyy", culture);

				Calendar.SetDay(date, daas[i]);
			}
		}

		protected override void ProgressLoaded(FormularioNutricao[] formularioNutricao)
		{
			var culture = new CultureInfo("pt-BR");

			for (int i = 0; i < formularioNutricao.Length; i++)
			{
				var date = DateTime.ParseExact(formularioNutricao[i].Data, "dd/MM/yyyy", culture);

				Calendar.SetDay(date, formularioNutricao[i]);
			}
		}

		protected override void ProgressLoaded(FormularioOrientacaoFisica[] formularioOrientacaoFisica)
		{
			var culture = new CultureInfo("pt-BR");

			for (int i = 0; i < formularioOrientacaoFisica.Length; i++)
			{
				// These forms carry their date in DataFormato rather than Data.
				var date = DateTime.ParseExact(formularioOrientacaoFisica[i].DataFormato, "dd/MM/yyyy", culture);

				Calendar.SetDay(date, formularioOrientacaoFisica[i]);
			}
		}

	}
}
