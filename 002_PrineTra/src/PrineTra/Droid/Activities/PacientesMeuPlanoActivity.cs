/*
 * Shows the logged-in patient's current plan and routes the patient onward from it. On creation,
 * LoadData fetches the plan once and fills the text views. It hides the renewal row when there is
 * no renewal date and shows the video row only when the plan has a video. The layout calls
 * AbrirDetalhes and AbrirAgendamento by name. The first fetches the full plan description for a
 * generic web view screen; the second validates the patient before choosing which scheduling
 * screen to open.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;
using Java.Interop;
using PrineTra.Droid.Activities;
using System;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Meu Plano", WindowSoftInputMode = SoftInput.AdjustResize, Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PacientesMeuPlanoActivity : BaseActivity
    {
        #region ivs

        [FromLayout]
        private TextView txtNomePlano;
        [FromLayout]
        private TextView txtDetalhesDoPlano;
        [FromLayout]
        private TextView txtSessoesAgendadas;
        [FromLayout]
        private TextView txtSessoesDisponiveis;
        [FromLayout]
        private TextView txtSessoesRealizadas;
        [FromLayout]
        private TextView txtDataInicioPlano;
        [FromLayout]
        private TextView txtDataFimPlano;
        [FromLayout]
        private TextView txtDataRenovacaoPlano;
        [FromLayout]
        private Button btnAgendar;
        [FromLayout]
        private LinearLayout llDataRenovacaoPlano;

        [FromLayout]
        private ImageView imgVideo;
        [FromLayout]
        private LinearLayout llVideo;

        #endregion

        #region implements

        protected override void ViewDidCreated() {

            ActionBar.SetDisplayHomeAsUpEnabled(true);
            LoadData();
        }

        /// <summary>
        /// Runs as async void, so it returns at the await and the rest runs when the plan arrives.
        /// The loading indicator is hidden before the result is checked, so it goes away on success
        /// and on error alike. Failures go to ProcessError and leave the views as the layout set
        /// them.
        /// </summary>
        private async void LoadData() {

            ShowLoading();
            var dadosPlano = await PacienteAPI.Instance.LerInformacoesPlanoAtual();
            HideLoading();
            if (dadosPlano.Success) {
                txtNomePlano.Text = dadosPlano.Data.Nome;
                txtDetalhesDoPlano.Text = dadosPlano.Data.Descricao;
                txtSessoesAgendadas.Text = $"Sessões agendadas: {dadosPlano.Data.QuantidadeSessoesAgendadas}";
                txtSessoesDisponiveis.Text = $"Sessões disponíveis: {dadosPlano.Data.QuantidadeCreditosDisponíveis}";
                txtSessoesRealizadas.Text = $"Sessões realizadas: {dadosPlano.Data.QuantidadeSessoesRealizadas}";
                // Dates are written as a two-digit day, a two-digit month and a four-digit year,
                // separated by slashes.
                txtDataInicioPlano.Text = $"Início do plano: {dadosPlano.Data.DataInicio:dd/MM/yyyy}";
                txtDataFimPlano.Text = $"Fim do plano: {dadosPlano.Data.DataFim:dd/MM/yyyy}";
                if (dadosPlano.Data.DataRenovacao.HasValue) {
                    txtDataRenovacaoPlano.Text = $"Renovação: {dadosPlano.Data.DataRenovacao:dd/MM/yyyy}";
                }
                else {
                    // Gone also removes the row's space, so no blank line is left where the
                    // renewal date would be.
                    llDataRenovacaoPlano.Visibility = ViewStates.Gone;
                }

                if (dadosPlano.Data.PossuiVideo) {
                    this.llVideo.Visibility = ViewStates.Visible;
                    this.imgVideo.Click += new SingleClick((a, d) =>
                    {
                        var lintent = new Android.Content.Intent(this, typeof(VideoPlano));
                        // The extra key must match the one VideoPlano reads, or the player gets an
                        // empty address.
                        lintent.PutExtra("Url", dadosPlano.Data.VideoLink);
                        this.StartActivity(lintent);
                    }).Click;
                }
            }
            else {
                this.ProcessError(dadosPlano.Error);
            }
        }

        /// <summary>
        /// Export exposes the method to Java under this name so a layout onClick attribute can
        /// reach it; renaming either side breaks the click.
        /// </summary>
        [Export("AbrirDetalhes")]
        public async void AbrirDetalhes(View view) {

            ShowLoading();
            var planoCompleto = await PacienteAPI.Instance.LerDescricaoCompletaPlanoAtual();
            HideLoading();
            if (planoCompleto.Success) {
                var intent = new Android.Content.Intent(this, typeof(WebViewGenerico));
                intent.PutExtra("Html", planoCompleto.Data.descricao);
                intent.PutExtra("Titulo", "Detalhes do Plano");
                this.StartActivity(intent);
            }
            else {
                this.ProcessError(planoCompleto.Error);
            }
        }

        [Export("AbrirAgendamento")]
        public async void AbrirAgendamento(View view) {
            var validacao = await this.ValidarDadosPacienteLogado(TipoAtendimento.VC, this);

            // A health-plan token request still goes straight to the calendar, the same as a
            // cleared patient; any status not tested here does nothing.
            if (validacao.Status == StatusValidacaoAtivacao.Liberado || validacao.Status == StatusValidacaoAtivacao.SolicitarTokenPlanoSaude) {
                this.StartActivity(typeof(PatientsVideoChatCalendarActivity));
            }
            else if (validacao.Status == StatusValidacaoAtivacao.SolicitarRequisicaoMedica) {
                this.StartActivity(typeof(PacienteRequisicaoMedicaActivity));
            }
            else if (validacao.Status == StatusValidacaoAtivacao.AguardandoInfoMaiorResposavel) {
                // Passes the validation message and a callback that opens the minor-information
                // screen; the age-restriction case below passes no callback, so it only informs.
                this.Alert("Atenção", validacao.Error.Message,
                 () => { StartActivity(typeof(PacienteInformacoesMenorActivity)); });
            }
            else if (validacao.Status == StatusValidacaoAtivacao.RestricaoIdadeDaProfissao) {
                this.Alert("Atenção", validacao.Error.Message, null);
            }
        }

        protected override void OnDestroy() {
            base.OnDestroy();
        }

        #endregion
    }
}
