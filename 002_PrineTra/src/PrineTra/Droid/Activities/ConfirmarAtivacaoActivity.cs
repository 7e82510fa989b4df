/*
 * Asks the user to confirm an activation and, on Prosseguir, creates it through PacienteAPI when
 * the attendance type is Mensagem. The type comes from the "TipoAtendimento" intent extra, read in
 * ViewDidCreated before the click handler is attached. A successful request clears
 * NecessitaConfirmacaoAtivacao on the cached MyInfo and closes the screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

using PrineTra.Droid;
using PrineTra;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Confirmar Ativação", Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class ConfirmarAtivacaoActivity : ConfirmarAtivacaoScreen
    {
        #region Widgets
        [FromLayout] private TextView lbTitulo;
        [FromLayout] private TextView lbCentro;
        [FromLayout] private Button btnProsseguir;
        #endregion

        #region BaseActivity
        protected override void ViewDidCreated()
        {
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            int TipoConfirmacaoAtivacaoAtual = 0;

            bool PrecisaAdesao = false;

            // A nonzero confirmation type selects the payroll-deduction wording; otherwise, when
            // adhesion is required, the credit-deduction wording is used. If neither holds, the
            // layout's own texts stay.
            if (TipoConfirmacaoAtivacaoAtual != 0)
            {
                lbTitulo.Text = "Deseja agendar a sessão?";
                lbCentro.Text = "Ao confirmar, sua sessão aparecerá como desconto em folha no valor de R$ 29,92 no próximo lançamento?";
            }
            else if (PrecisaAdesao)
            {
                lbTitulo.Text = "Deseja agendar a sessão?";
                lbCentro.Text = "Ao confirmar, você será descontado de um crédito. Deseja prosseguir?";
            }

            // Read before the click handler is attached; when the extra is missing the type
            // defaults to Mensagem.
            TipoAtendimento = (TipoAtendimento)Intent.GetIntExtra("TipoAtendimento", (int)TipoAtendimento.Mensagem);

            btnProsseguir.Click += BtnProsseguir_Click;
        }

        /// <summary>
        /// Only the Mensagem type sends a request; for other types the click leaves the screen as
        /// it is.
        /// </summary>
        private async void BtnProsseguir_Click(object sender, EventArgs e)
        {
            if (TipoAtendimento == TipoAtendimento.Mensagem)
            {
                ShowLoading();

                var request = await PacienteAPI.Instance.CriarAtivacaoTexto();

                HideLoading();

                // On failure the error is shown and the flag is left set, so the activation still
                // counts as unconfirmed.
                if (!request.Success)
                {
                    ProcessError(request.Error);
                    return;
                }

                // MyInfo is updated locally after the server accepts, so it reflects the
                // activation without being reloaded.
                PacienteAPI.Instance.MyInfo.NecessitaConfirmacaoAtivacao = false;

                this.Finish();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
        #endregion
    }
}
