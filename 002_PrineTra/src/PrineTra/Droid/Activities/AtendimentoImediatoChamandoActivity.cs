/*
 * Screen for requesting an immediate consultation: it shows instructions, checks for an open call
 * on start and calls on a button press, while the base screen does the calling and reports
 * progress back through StatusAtualizado.
 */
using Android.App;

using Android.Widget;
using Android.Views;
using Ralnevex;
using Ralnevex.UI;
using System;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Atendimento Imediato", Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class AtendimentoImediatoChamandoActivity : AtendimentoImediatoChamandoScreen
    {
        [FromLayout]
        TextView lbStatus;

        public AtendimentoImediatoChamandoActivity()
        {
        }

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();

            // The instructions are set before the open-call check, so any status the base screen
            // reports afterwards replaces this text.
            lbStatus.Text = "Utilize esta opção caso deseje atendimento pontual neste momento. Este atendimento será realizado por Consultor prinetra, de forma única e pontual. Caso deseje dar continuidade a um atendimento já iniciado, agende uma videochamada retornando para a página anterior e clicando em “Agende seu Horário” ou envie uma mensagem através do Chat. Caso deseje falar com um consultor agora, clique no botão abaixo “Fale agora com um consultor” e você será conectado a um profissional que o assistirá em suas dúvidas ou problemas.";

            await VerificarChamadaAberta();
        }

        [Java.Interop.Export("IniciarAtendimentoClick")]
        public async void IniciarAtendimentoClick(View view)
        {
            await Chamar();
        }

        protected override void StatusAtualizado(string status)
        {
            // Updates are marshalled to the UI thread, so the base screen may report a status from
            // any thread.
            RunOnUiThread(() =>
            {
                lbStatus.Text = status;
            });
        }
    }
}
