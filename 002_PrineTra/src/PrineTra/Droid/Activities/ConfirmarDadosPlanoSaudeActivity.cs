/*
 * Two-step health-plan authorisation screen driven by TokenSolicidado. While the flag is false,
 * the button calls SolicitarToken, stores the returned data in Senha, sets the flag and redraws.
 * While it is true, the button validates the typed code together with Senha through ValidarToken.
 * A successful validation reloads PacienteAPI's patient info and, after the alert, restarts
 * MainActivity; failures in either step go to ProcessError.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ralnevex.Network;
using Ralnevex.UI;
using static Android.Views.ViewGroup;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Solicitar / Confirmar Token",
        Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConfirmarDadosPlanoSaudeActivity : ConfirmarDadosPlanoSaudeScreen
    {

        [FromLayout]
        TextView lbTitulo;
        [FromLayout]
        TextView txtTexto;
        [FromLayout]
        EditText txtCodigo;
        [FromLayout]
        Button btnProsseguir;

        /// <summary>
        /// Starts false, so each new instance opens on the request step.
        /// </summary>
        bool TokenSolicidado { get; set; }

        protected override void ViewDidCreated()
        {
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            // Limits the code to 9 characters and brings up the phone dial-pad keyboard.
            txtCodigo.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(9) });
            txtCodigo.InputType = Android.Text.InputTypes.ClassPhone;

            AjustarLayout();

            btnProsseguir.Click += BtnProsseguir_Click;
        }

        /// <summary>
        /// Called at creation and again after a token is requested. The confirm step shows the code
        /// box and appends Senha to the instructions; the request step hides the box.
        /// </summary>
        void AjustarLayout()
        {
            if(TokenSolicidado)
            {
                btnProsseguir.Text = "PROSSEGUIR";
                txtCodigo.Visibility = ViewStates.Visible;
                lbTitulo.Text = "Confirmar Código";
                txtTexto.Text = "Para iniciar a sua sessão, solicitamos que inclua o token localizado no app da sua operadora de saúde no campo abaixo.\r\n" + Senha;
            }
            else
            {
                lbTitulo.Text = "Solicitar Procedimento";
                txtTexto.Text = "Para iniciar a sua sessão, clique no botão 'Solicar Procedimento' e receba seu token no app da sua operadora de saúde.";
                btnProsseguir.Text = "SOLICITAR PROCEDIMENTO";
                txtCodigo.Visibility = ViewStates.Gone;
            }
        }


        async void BtnProsseguir_Click(object sender, EventArgs e)
        {
            if(TokenSolicidado)
            {
                var token = txtCodigo.Text.Trim();
                // A blank or spaces-only entry is rejected before any network call.
                if (string.IsNullOrEmpty(token))
                {
                    Alert("Atenção", "Informe o token do seu procedimento. Ele consta no app de sua operadora.", null);
                    return;
                }

                var result = await ValidarToken(token, Senha);
                if (result.Success)
                {
                    ShowLoading();

                    await PacienteAPI.Instance.LoadMyInfo();


                    HideLoading();

                    Alert("Parabéns", "Sua validação foi realizada com sucesso. Você poderá seguir com seu atendimento.", () =>
                    {
                        // ClearTop, ClearTask and NewTask together drop this screen and everything
                        // below it, leaving a fresh MainActivity alone in the task; EXIT=true
                        // travels with the intent.
                        var intent = new Android.Content.Intent(this, typeof(PrineTra.Droid.MainActivity));
                        intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
                        intent.AddFlags(Android.Content.ActivityFlags.ClearTask);
                        intent.AddFlags(Android.Content.ActivityFlags.NewTask);
                        intent.PutExtra("EXIT", true);

                        this.StartActivity(intent);
                        SetResult(Result.Ok);
                        Finish();
                    });
                    
                }
                else
                {
                    ProcessError(result.Error);
                }
            }
            else
            {
                var result = await SolicitarToken();
                if (result.Success)
                {
                    // Senha is set before the redraw, because AjustarLayout displays it and the
                    // next tap sends it to ValidarToken.
                    Senha = result.Data;
                    TokenSolicidado = true;
                    AjustarLayout();
                }
                else
                {
                    ProcessError(result.Error);
                }
            }

        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
