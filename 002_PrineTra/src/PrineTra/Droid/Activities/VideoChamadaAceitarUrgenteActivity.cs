/*
 * Lets the patient accept or refuse a session the professional booked for them. The session comes
 * as JSON in the extra VideoChatInfo. Both buttons go through Responder, each with its own API
 * call and confirmation text. Responder shows a spinner while it waits. On failure it handles the
 * error and the screen stays open. On success it shows a thank-you alert and closes the screen.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Core.Droid;
using Newtonsoft.Json;
using Ralnevex.Network;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// A session the professional booked for the patient waits for the patient's answer: accept or
    /// refuse it (the extra VideoChatInfo is the session, as JSON).
    /// </summary>
    [Activity(Label = "Videochamada", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class VideoChamadaAceitarUrgenteActivity : BaseActivity
    {
        [FromLayout] private TextView tvMensagem;
        [FromLayout] private Button btAceitar;
        [FromLayout] private Button btRecusar;

        /// <summary>
        /// The session to answer; its Id is sent with either answer.
        /// </summary>
        private VideoChatInfo vcInfo;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            vcInfo = JsonConvert.DeserializeObject<VideoChatInfo>(Intent.GetStringExtra("VideoChatInfo"));
            tvMensagem.Text = $"{vcInfo.Terapeuta} agendou uma sessão de videochamada com você em {vcInfo.DataHorarioSessao()}. Você confirma esta sessão?";

            btAceitar.Click += new SingleClick(async (sender, e) =>
            {
                await Responder(() => PacienteAPI.Instance.AceitarVideoChamadaUrgente(vcInfo.Id), "Sua sessão foi confirmada.");
            }).Click;
            btRecusar.Click += new SingleClick(async (sender, e) =>
            {
                await Responder(() => PacienteAPI.Instance.RecusarVideoChamadaUrgente(vcInfo.Id), "Sua sessão foi recusada.");
            }).Click;
        }

        /// <summary>
        /// The API call is passed as a delegate so that it starts only after the spinner is shown.
        /// </summary>
        private async Task Responder(Func<Task<ServiceResult<string>>> resposta, string mensagem)
        {
            ShowLoading();
            var result = await resposta();
            HideLoading();
            if (!result.Success)
            {
                ProcessError(result.Error);
                return;
            }

            // Finish is the alert's callback, so the screen closes only after the alert.
            Alert("Obrigada", mensagem, Finish);
        }
    }
}
