/*
 * Shows a web assessment that the user can move back through but cannot leave with the back
 * button. The page depends on the white-label profession type: the default cadastroDaas page, or
 * the nutrition or physical-orientation page, each with a matching title. The Uuid comes from
 * PacienteAPI's patient info when it is loaded, and otherwise from the logged-in account.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Views;
using AndroidX.Core.View;

namespace PrineTra.Droid.Activities
{
	[Activity(Label = "Saúde Emocional", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class NovoDaasActivity : BaseActivity
    {
        private WebView web;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }


        /// <summary>
        /// Overriding back without calling the base shows a warning and keeps the activity open.
        /// </summary>
        public override void OnBackPressed()
        {
            Alert("Atenção", "Você não pode sair agora!");
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // The Back key walks back through the web view's history while there is any.
            if (keyCode == Keycode.Back && web.CanGoBack())
            {
                web.GoBack();
                return false;
            }

            return base.OnKeyDown(keyCode, e);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            web = new WebView(this);
            // The client is attached before LoadUrl, so it also handles the first page.
            web.SetWebViewClient(new CloseWebViewClientDaas(this));
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;
            SetContentView(web);

            string url;

            // Example: with profession type Nutricao and patient info loaded, url ends in
            // cadastroRiscoNutricional.aspx?prosseguir=1&uuid= followed by the patient's Uuid; any
            // other type keeps the cadastroDaas page.
            if (PacienteAPI.Instance.MyInfo != null)
            {
                url = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroDaas.aspx?prosseguir=1&uuid=" + PacienteAPI.Instance.MyInfo.Uuid;

                if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
                {
                    Title = "Progresso Nutricional";

                    url = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroRiscoNutricional.aspx?prosseguir=1&uuid=" + PacienteAPI.Instance.MyInfo.Uuid;
                }else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
                {
                    Title = "Progresso Orientação Física";

                    url = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroOrientacaoFisica.aspx?prosseguir=1&uuid=" + PacienteAPI.Instance.MyInfo.Uuid;
                }



            }
            else
            {
                // Chooses the page the same way as above, keyed by the logged-in account's Uuid
                // instead.
                url = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroDaas.aspx?prosseguir=1&uuid=" + AccountAPI.Instance.LoggedUser.Uuid;

                if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
                {
                    Title = "Progresso Nutricional";

                    url = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroRiscoNutricional.aspx?prosseguir=1&uuid=" + AccountAPI.Instance.LoggedUser.Uuid;
                }
                else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
                {
                    Title = "Progresso Orientação Física";

                    url = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroOrientacaoFisica.aspx?prosseguir=1&uuid=" + AccountAPI.Instance.LoggedUser.Uuid;
                }
            }

            web.LoadUrl(url);
        }
    }
}
