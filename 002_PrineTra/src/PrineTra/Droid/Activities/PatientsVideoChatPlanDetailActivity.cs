/*
 * Shows a credit plan received as JSON extras and offers payment by bank slip or by card. The
 * VideoChatInfo and Plano extras are deserialized on creation and serialized again into the
 * intents for the payment screens. Card payment first requests a stored card token; with a token
 * it charges the plan directly. When there is no token or the charge fails, the new-card screen
 * opens. Both payment methods are exposed to Java by name through Export.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Text;
using Android.Views;
using Android.Widget;
using Ralnevex.Network;
using Ralnevex.UI;
using Java.Interop;
using Newtonsoft.Json;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Detalhes do Plano", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PatientsVideoChatPlanDetailActivity : BaseActivity
    {
        [FromLayout] private TextView txtTitulo;
        [FromLayout] private TextView txtValor;
        [FromLayout] private TextView txtQtdCreditos;
        [FromLayout] private TextView txtDescricao;

        [FromLayout] private Button btBoleto;
        [FromLayout] private Button btCartao;

        public VideoChatInfo videoChatInfo { get; set; }
        public PlanoCredito plano { get; set; }

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            this.videoChatInfo = JsonConvert.DeserializeObject<VideoChatInfo>(this.Intent.GetStringExtra("VideoChatInfo"));
            this.plano = JsonConvert.DeserializeObject<PlanoCredito>(this.Intent.GetStringExtra("Plano"));
            // The text fields are filled only when the Plano extra produced an object.
            if (this.plano != null)
            {
                this.txtTitulo.Text = plano.Nome;
                // N2 gives two decimals with the current culture's separators; for example, 1500
                // shows as 1,500.00 or 1.500,00.
                this.txtValor.Text = string.Format("Valor único: R$ {0:N2}", plano.Valor);
                this.txtQtdCreditos.Text = string.Format("{0} Sessões", plano.QtdCreditos);
                this.Title = string.Format("Detalhes do plano {0}", this.plano);
                this.txtDescricao.Text = plano.Descricao;
            }
        }

        /// <summary>
        /// Sends the same two JSON extras on to the bank slip screen.
        /// </summary>
        [Export("PagarComBoleto")]
        public void PagarComBoleto(View view)
        {
            var intent = new Android.Content.Intent(this, typeof(PatientsPayWithBankSlipActivity));
            intent.PutExtra("VideoChatInfo", Newtonsoft.Json.JsonConvert.SerializeObject(this.videoChatInfo));
            intent.PutExtra("Plano", Newtonsoft.Json.JsonConvert.SerializeObject(this.plano));
            this.StartActivity(intent);
        }



        VideoChatInfo vc = null;
        [Export("PagarComCartao")]
        public async void PagarComCartao(View view)
        {
            ShowLoading();
            var p = PacienteAPI.Instance.MyInfo;
            var token = await PacienteAPI.Instance.TokenCartao();
            string tokenStr = string.Empty;
            // A failed token request shows its error, then continues with an empty token, which
            // leads to the new-card screen.
            if (token.Success)
            {
                tokenStr = token.Data;
            }
            else
            {
                ProcessError(token.Error);
            }
            if (string.IsNullOrEmpty(tokenStr))
            {
                GoToNewCard();
            }
            else
            {
                // The stored card is charged by plan Id. Only a successful result whose data is
                // exactly "ok" counts as paid.
                var pagamento = await PacienteAPI.Instance.PagarVideoChamadaCartaoToken(plano.Id);
                if (pagamento.Success && pagamento.Data == "ok")
                {
                    // Once the alert is acknowledged, the calendar screen opens and this screen
                    // closes.
                    this.Alert("Obrigada", "Pagamento com cartão feito com sucesso.", () =>
                     {
                         this.StartActivity(typeof(PatientsVideoChatCalendarActivity));
                         this.Finish();
                     });
                }
                else
                {
                    GoToNewCard();
                }
            }
            // Reached on every path, so the indicator is hidden even after the new-card screen has
            // been started.
            HideLoading();
        }

        /// <summary>
        /// Gives the card entry screen the same serialized VideoChatInfo and Plano that this screen
        /// received.
        /// </summary>
        private void GoToNewCard()
        {
            var intent = new Android.Content.Intent(this, typeof(PatientsPayWithCredictCardActivity));
            intent.PutExtra("VideoChatInfo", Newtonsoft.Json.JsonConvert.SerializeObject(this.videoChatInfo));
            intent.PutExtra("Plano", Newtonsoft.Json.JsonConvert.SerializeObject(this.plano));
            this.StartActivity(intent);
        }
    }
}
