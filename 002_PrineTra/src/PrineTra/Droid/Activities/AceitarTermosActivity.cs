/*
 * Shows the terms of use and lets the user accept or refuse them. OnCreate calls LoadData, which
 * reads the current term from PacienteAPI, keeps its id in termoId and renders its HTML content in
 * a TextView. Confirming first requires the checkbox to be ticked. It then signs the term by that
 * id, and on success clears the logged user's PrecisoAceitarTermos flag and opens MainActivity.
 * Refusing logs the session out.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Ralnevex.Network;
using Ralnevex.UI;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Termo de Uso", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class AceitarTermosActivity : BaseActivity
    {
        [FromLayout]
        private TextView botaoRecusar;
        [FromLayout]
        private TextView botaoConfirmar;
        [FromLayout]
        private TextView webView;
        [FromLayout]
        private CheckBox ckbAceitaContrato;

        /// <summary>
        /// Id of the term read by LoadData. It stays 0 until a read succeeds, and whatever it holds
        /// is the id signed on confirm.
        /// </summary>
        private int termoId;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            botaoRecusar.Click += BotaoRecusar_Click;
            botaoConfirmar.Click += BotaoConfirmar_Click;
        }

        private async void BotaoConfirmar_Click(object sender, EventArgs e)
        {
            // No request is sent until the checkbox is ticked; the user only gets an alert.
            if (ckbAceitaContrato.Checked == false)
                this.Alert("Atenção", "Você precisa aceitar os termos para prosseguir");
            else
            {
                var result = await PacienteAPI.Instance.AssinarTermoDeUso(termoId);

                if (result.Success == true)
                {
                    this.Alert("Obrigada", "Termos de uso assinado com sucesso.", delegate
                    {
                        // Updates the in-memory logged user so its acceptance flag reads false
                        // once the server has accepted the signature.
                        AccountAPI.Instance.LoggedUser.PrecisoAceitarTermos = false;
                        this.StartActivity(typeof(MainActivity));
                        this.Finish();
                        // Runs after Finish in this order; it only runs once the user dismisses
                        // the thank-you alert.
                        this.SetResult(Result.Ok);
                    });
                }
                else
                    this.ProcessError(result.Error);
            }
        }

        private async void BotaoRecusar_Click(object sender, EventArgs e)
        {
            ShowLoading();
            // Refusing ends the session; the loading indicator covers the wait for Logout.
            await SessionManager.Instance.Logout(true);
            HideLoading();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            botaoRecusar.Click -= BotaoRecusar_Click;
            botaoConfirmar.Click -= BotaoConfirmar_Click;
        }

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            await this.LoadData();
            // Runs only after the terms have loaded or failed, so the up button is turned off at
            // that point.
            this.ActionBar.SetDisplayHomeAsUpEnabled(false);
        }

        private async Task LoadData()
        {
            ShowLoading();

            var result = await PacienteAPI.Instance.LerTermoDeUso();

            HideLoading();

            if (result.Success == true)
            {
                termoId = result.Data.Id;
                var content = result.Data.Conteudo;
                // The server content is parsed as HTML into styled spans; the Spannable buffer
                // keeps those spans on the TextView.
                webView.SetText(Android.Text.Html.FromHtml(content), TextView.BufferType.Spannable);
            }
            else
                this.ProcessError(result.Error);
        }
    }
}
