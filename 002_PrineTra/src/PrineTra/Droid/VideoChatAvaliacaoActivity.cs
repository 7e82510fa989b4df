/*
 * Collects the rating after a video call: a star rating of 1 to 5, a comment, and whether the
 * other participant attended. A patient who has available credits may also book up to three
 * suggested time slots. ViewDidCreated wires the stars and, for such a patient, loads the
 * suggestions into three checkboxes. SaveRate validates the input and submits the rating for vcId,
 * and also for vcDupla when present. It then books any checked slots and refreshes the profile. It
 * ends in a chain of dialogs: an offer to schedule the next session and a Play Store prompt, both
 * of which lead home or away. The field aval holds the chosen score and is -1 until a star is
 * tapped.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Ralnevex;
using Ralnevex.UI;
using Java.Interop;
using PrineTra.Droid.Activities;
using System;

namespace PrineTra.Droid
{
    [Activity(Label = "Avaliação da Videochamada", Theme = "@style/AppTheme")]
    public class VideoChatAvaliacaoActivity : VideoChatAvaliacaoScreen
    {
        #region Fields

        [FromLayout] private EditText etRate;

        [FromLayout] private LinearLayout llStars;
        /// <summary>
        /// Filled in child order from llStars; StartClicked reads the same positions through each
        /// star's Tag.
        /// </summary>
        private ImageView[] stars;

        [FromLayout] private LinearLayout llIndicarNovosAtendimentos;
        [FromLayout] private CheckBox ckbCompareceu;


        [FromLayout] private CheckBox ckbHorario1;
        [FromLayout] private CheckBox ckbHorario2;
        [FromLayout] private CheckBox ckbHorario3;
        /// <summary>
        /// Stays null unless a patient with credits receives a non-empty list. SaveRate uses null
        /// to decide whether to offer scheduling the next session.
        /// </summary>
        SugestaoHorarioVideoChamada[] indicacoes;

        #endregion

        #region Events

        protected async override void ViewDidCreated()
        {
            base.ViewDidCreated();

            // Each star view in the row is reset to the empty image and given a click handler; the
            // array has room for five.
            stars = new ImageView[5];
            for (int i = 0; i < llStars.ChildCount; i++)
            {
                ImageView v = llStars.GetChildAt(i) as ImageView;

                stars[i] = v;
                v.Clickable = true;
                stars[i].SetImageDrawable(GetDrawable(Resource.Drawable.star_empty));
                v.Click += new EventHandler(new Core.Droid.SingleClick(StartClicked).Click);
            }

            // A value of -1 means no star has been picked, and SaveRate refuses to submit until
            // one is. Attendance defaults to yes.
            aval = -1;
            ckbCompareceu.Checked = true;

            bool isPaciente = AccountAPI.Instance.LoggedUser.IsPacient;
            // The slot checkboxes start hidden and become visible only for the suggestions that
            // actually arrive.
            ckbHorario1.Visibility = ViewStates.Gone;
            ckbHorario2.Visibility = ViewStates.Gone;
            ckbHorario3.Visibility = ViewStates.Gone;

            if (isPaciente)
            {
                ckbCompareceu.Text = "Seu profissional compareceu?";
                // Suggestions are fetched only when the patient has at least one available credit;
                // a failed request leaves them hidden.
                if (PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis > 0)
                {
                    ShowLoading();
                    var response = await PacienteAPI.Instance.LerVideoChatIndicacoes();
                    HideLoading();
                    if (response.Success)
                    {
                        indicacoes = response.Data;
                        // At most the first three suggestions are shown, and any beyond that are
                        // ignored. Each checkbox's Tag holds the suggestion Id used later for
                        // booking. Example: with two suggestions, boxes 1 and 2 show and box 3
                        // stays hidden.
                        if (indicacoes.Length > 0)
                        {
                            llIndicarNovosAtendimentos.Visibility = ViewStates.Visible;

                            ckbHorario1.Visibility = ViewStates.Visible;
                            ckbHorario1.Text = indicacoes[0].DataDisplay;
                            ckbHorario1.Tag = indicacoes[0].Id;
                            ckbHorario1.Checked = false;

                            if (indicacoes.Length > 1)
                            {
                                ckbHorario2.Visibility = ViewStates.Visible;
                                ckbHorario2.Text = indicacoes[1].DataDisplay;
                                ckbHorario2.Tag = indicacoes[1].Id;
                                ckbHorario2.Checked = false;
                            }
                            if (indicacoes.Length > 2)
                            {
                                ckbHorario3.Visibility = ViewStates.Visible;
                                ckbHorario3.Text = indicacoes[2].DataDisplay;
                                ckbHorario3.Tag = indicacoes[2].Id;
                                ckbHorario3.Checked = false;
                            }
                        }
                        else
                        {
                            // An empty list is reset to null, so it is treated the same as having
                            // no suggestions.
                            indicacoes = null;
                        }

                    }
                }
            }
            else
            {
                ckbCompareceu.Text = "Seu paciente compareceu?";
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Unsubscribe events and destroy resources

            foreach (var item in stars)
            {
                item.Click -= StartClicked;
                item.Dispose();
            }
        }
        private void StartClicked(object sender, EventArgs e)
        {
            // The Tag is the star's zero-based index. Stars up to and including it are filled and
            // the rest emptied. Example: Tag "2" fills stars 0, 1 and 2 and sets aval to 3.
            int index = int.Parse((sender as ImageView).Tag.ToString());
            for (int i = 0; i < 5; i++)
            {
                stars[i].SetImageDrawable((i <= index) ? GetDrawable(Resource.Drawable.star_full) : GetDrawable(Resource.Drawable.star_empty));
            }
            aval = index + 1;
        }

        /// <summary>
        /// Leaves without submitting anything, yet still reports Result.Ok.
        /// </summary>
        [Export("SairHome")]
        public void SairHome(View view)
        {
            StartActivity(typeof(MainActivity));
            base.SetResult(Result.Ok);
            Finish();
        }

        #endregion

        #region Methods

        [Export("SaveRate")]
        public async void SaveRate(View view)
        {
            // Validation works as follows. A star is required. For scores of 3 or below, the
            // comment must be at least 50 characters. Any comment over 500 characters is cut, so a
            // 600-character text is sent as its first 500.
            if (aval == -1)
            {
                Alert("Atenção", "Você precisa escolher uma nota.");
                return;
            }
            string textoAvaliacao = etRate.Text;
            if (aval <= 3)
            {
                if (string.IsNullOrEmpty(textoAvaliacao) || textoAvaliacao.Length < 50)
                {
                    Alert("Atenção", "Precisamos que você detalhe mais o problema ocorrido para que possamos melhorar sua experiência na plataforma.");
                    return;
                }
            }

            if (textoAvaliacao.Length > 500)
            {
                textoAvaliacao = textoAvaliacao.Substring(0, 500);
            }

            // Both ids default to 0 when absent. Without a positive vcId nothing is sent and no
            // message appears.
            int vcId = Intent.GetIntExtra("vcId", 0);
            int vcDupla = Intent.GetIntExtra("vcDupla", 0);
            if (vcId > 0)
            {
                ShowLoading();

                bool isPaciente = AccountAPI.Instance.LoggedUser.IsPacient;
                Ralnevex.Network.ServiceResult<string> res;
                if (isPaciente)
                {
                    // The paired call vcDupla receives the same score, text and attendance. Its
                    // result is not checked, so only the vcId response decides success.
                    res = await PacienteAPI.Instance.AvaliarVideoChamada(vcId, aval, textoAvaliacao, ckbCompareceu.Checked);
                    if (vcDupla > 0)
                    {
                        await PacienteAPI.Instance.AvaliarVideoChamada(vcDupla, aval, textoAvaliacao, ckbCompareceu.Checked);
                    }
                }
                else
                {
                    res = await PsicologoAPI.Instance.AvaliarVideoChamada(vcId, aval, textoAvaliacao, ckbCompareceu.Checked);
                    if (vcDupla > 0)
                    {
                        await PsicologoAPI.Instance.AvaliarVideoChamada(vcDupla, aval, textoAvaliacao, ckbCompareceu.Checked);
                    }
                }
                HideLoading();
                if (res.Success)
                {
                    if (isPaciente)
                    {
                        ShowLoading();
                        // Each visible, checked suggestion is booked one at a time; a booking
                        // failure is reported and stops the flow.
                        if (ckbHorario1.Visibility == ViewStates.Visible && ckbHorario1.Checked)
                        {
                            // The rating has already been saved at this point. A booking failure
                            // returns after earlier slots were booked, and those bookings are not
                            // undone.
                            var agendamento1 = await PacienteAPI.Instance.AgendarVideoChamada((int)ckbHorario1.Tag);
                            if (!agendamento1.Success)
                            {
                                HideLoading();
                                ProcessError(agendamento1.Error);
                                return;
                            }
                        }
                        if (ckbHorario2.Visibility == ViewStates.Visible && ckbHorario2.Checked)
                        {
                            var agendamento2 = await PacienteAPI.Instance.AgendarVideoChamada((int)ckbHorario2.Tag);
                            if (!agendamento2.Success)
                            {
                                HideLoading();
                                ProcessError(agendamento2.Error);
                                return;
                            }
                        }
                        if (ckbHorario3.Visibility == ViewStates.Visible && ckbHorario3.Checked)
                        {
                            var agendamento3 = await PacienteAPI.Instance.AgendarVideoChamada((int)ckbHorario3.Tag);
                            if (!agendamento3.Success)
                            {
                                HideLoading();
                                ProcessError(agendamento3.Error);
                                return;
                            }
                        }

                        // The profile is reloaded so that QtdCreditosDisponiveis reflects the
                        // credits left after booking, which AlertaAgendarProximaSessao then
                        // checks.
                        await PacienteAPI.Instance.LoadMyInfo();

                        HideLoading();
                        // When suggestions were offered on this screen, the next-session offer is
                        // skipped and the flow goes straight to the store prompt.
                        if (indicacoes == null)
                        {
                            AlertaAgendarProximaSessao();
                        }
                        else
                        {
                            AlertaAvalicaoStore();
                        }
                    }
                    else
                    {
                        ShowLoading();
                        // A professional has no booking step; only their info is refreshed before
                        // the store prompt.
                        await PsicologoAPI.Instance.GetInfo();
                        HideLoading();

                        AlertaAvalicaoStore();
                    }
                }
                else
                {
                    ProcessError(res.Error);
                }
            }


        }
        /// <summary>
        /// The offer appears only while credits remain; otherwise the flow falls through to the
        /// store prompt. The dialog cannot be cancelled, so one of the buttons must be chosen.
        /// "Agendar" opens the calendar and finishes this screen, and "Não" continues to the store
        /// prompt. It is shown on the UI thread, and any exception from Show is swallowed.
        /// </summary>
        public void AlertaAgendarProximaSessao()
        {
            if (PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis > 0)
            {
                var alert = new Android.App.AlertDialog.Builder(this); // Passing Activity
                alert.SetTitle("Parabéns");
                alert.SetCancelable(false);

                alert.SetMessage("Gostaria de aproveitar e agendar sua próxima sessão de videochamada?");

                alert.SetPositiveButton("Agendar sessão.", (sender, e) =>
                {
                    this.StartActivity(typeof(PatientsVideoChatCalendarActivity));
                    Finish();
                    return;
                });

                alert.SetNegativeButton("Não, obrigado.", (sender, e) =>
                {
                    AlertaAvalicaoStore();
                    return;
                });

                this.RunOnUiThread(() =>
                {
                    try
                    {
                        alert.Show();
                    }
                    catch
                    {

                    }
                });
            }
            else
            {
                AlertaAvalicaoStore();
            }
        }
        public void AlertaAvalicaoStore()
        {
            // Scores of 4 or 5 get the Play Store prompt. Lower scores get a plain thank-you that
            // returns home once it is confirmed.
            if (aval >= 4)
            {
                var alert = new Android.App.AlertDialog.Builder(this); // Passing Activity
                alert.SetTitle("Obrigada");
                alert.SetCancelable(false);

                alert.SetMessage("Avaliação enviada com sucesso! Aproveite e avalie a prinetra na PlayStore. Sua boa avaliação pode ajudar mais pessoas.");

                alert.SetPositiveButton("Avaliar Agora", (sender, e) =>
                {
                    try
                    {
                        // The market URI opens the store app. If no activity handles it,
                        // ActivityNotFoundException sends the user to the web page instead. This
                        // button does not finish the screen.
                        var uri = Android.Net.Uri.Parse("market://details?id=" + "br.com.prinetra.android");
                        var playStore = new Intent(Intent.ActionView, uri);
                        playStore.AddFlags(ActivityFlags.NoHistory | ActivityFlags.NewDocument | ActivityFlags.MultipleTask);
                        StartActivity(playStore);
                    }
                    catch (ActivityNotFoundException ex)
                    {
                        var uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + "br.com.prinetra.android");
                        StartActivity(new Intent(Intent.ActionView, uri));
                        Android.Util.Log.Debug("PrineTra", ex.Message);
                    }
                });

                alert.SetNegativeButton("Não, obrigado.", (sender, e) =>
                {
                    // Declining returns home with Result.Ok and closes this screen.
                    this.StartActivity(typeof(MainActivity));
                    base.SetResult(Result.Ok);
                    Finish();
                    return;
                });

                this.RunOnUiThread(() =>
                {
                    try
                    {
                        alert.Show();
                    }
                    catch
                    {

                    }
                });
            }
            else
            {
                Alert("Obrigada", "Avaliação enviada com sucesso", new Action(delegate ()
                {
                    this.StartActivity(typeof(MainActivity));
                    base.SetResult(Result.Ok);
                    Finish();
                }));
            }
        }
        #endregion

    }




}
