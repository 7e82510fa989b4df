/*
 * Shows a full-screen WebView with a fixed notice telling the patient that their professional is
 * no longer available and that a new psychologist will follow up. The heading shows the patient's
 * nickname in a colour that depends on the app's white-label setup. The page is built as an HTML
 * string and loaded inline.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using System.Linq;
using System.Net;
using Android.Content.PM;
using Android.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Atenção", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class WaitingDoctorActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            web = new WebView(this);
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;

            SetContentView(web);

            // Defaults to the app text colour. When IsSynevan is set, it is replaced by the
            // CorInicial of the profession whose Id matches ProfissaoId, if one is found.
            var color = AppStyle.Instance.TextHexColor;
            if (WhiteLabelConfiguration.IsSynevan)
            {
                var prof = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.FirstOrDefault(p => p.Id == AppStyle.Instance.ProfissaoId);
                if(prof != null)
                {
                    color = prof.CorInicial;
                }
            }


            // Apelido is HTML-encoded before it is placed into the markup, so characters in the
            // nickname cannot change the page structure.
            var text = "<html> <body style='font-size:18px'> <h4 style='color:" + color + ";text-align:left'>" + WebUtility.HtmlEncode(PacienteAPI.Instance.MyInfo.Apelido) + "</h4> <p>" +
                "O seu profissional não está mais disponível para atendê-lo. Isso pode ter acontecido por motivos pessoais do profissional ou seu desempenho na prinetra.</p> <p>Em breve um novo psicólogo entrará em contato para continuar o seu\natendimento." +
                "</p>\n<p>" + "Agradecemos pela compreensão e ficamos à disposição em nossa página de Suporte caso tenha qualquer dúvida. " + "</p>" + " Equipe prinetra" + " </body> </html>";

            // LoadDataWithBaseURL takes the markup inline, so the page makes no network request for its body.
            web.LoadDataWithBaseURL(null, text, "text/html", "utf-8", null);

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }
        WebView web;
    }
}
