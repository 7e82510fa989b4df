/*
 * Shows one profession's web form inside a WebView. The activity reads TipoProfissao, ProfissaoId
 * and PROFISSAOURL from its intent and takes the title from the matching profession. It then hands
 * navigation to ProfessionWebViewClient, which shows the loading indicator while pages load and
 * checks each URL the page navigates to. When a decoded URL contains "sucesso=1", the client marks
 * the logged user's profession as filled and sets the current profession. It then restarts
 * MainActivity on a cleared task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using PrineTra;
using PrineTra.Droid.Activities;

namespace Core.Droid.Modules.Professions.Screens
{
    public class ProfessionWebViewClient : WebViewClient
    {
        public int TipoProfissao { get; set; }
        public int ProfissaoId { get; set; }
        public BaseActivity mActivity;
        /// <summary>
        /// Set after the success URL is seen. From then on ShouldOverrideUrlLoading only returns
        /// true and loads nothing more.
        /// </summary>
        bool finalizou;

        public ProfessionWebViewClient(BaseActivity mActivity)
        {
            this.mActivity = mActivity;
            // Shows the indicator right away, before the first OnPageStarted.
            mActivity.ShowLoading();
        }

        /// <summary>
        /// Splits on '&amp;' or ';' and takes everything after the first '=' as the value. Repeated
        /// keys have their values joined with commas, and a key with no '=' maps to "". For
        /// example, "?a=1&amp;a=2&amp;b=x=y" gives a -&gt; "1,2" and b -&gt; "x=y". An empty string
        /// gives an empty dictionary.
        /// </summary>
        public Dictionary<string, string> DecodeQueryParameters(string query)
        {
            if (query.Length == 0)
            {
                return new Dictionary<string, string>();
            }

            return query.TrimStart('?')
                .Split(new[] { '&', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(parameter => parameter.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries))
                .GroupBy(parts => parts[0], parts => parts.Length > 2 ? string.Join("=", parts, 1, parts.Length - 1) : (parts.Length > 1 ? parts[1] : ""))
                .ToDictionary(grouping => grouping.Key, grouping => string.Join(",", grouping));
        }

        public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
        {
            mActivity.ShowLoading();
            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            mActivity.HideLoading();
            base.OnPageFinished(view, url);
        }

        /// <summary>
        /// Until the flow is finished, each URL is loaded in this same view, and returning true
        /// tells the WebView the client has handled it.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            if (!finalizou)
            {
                // Decoding before the match means an encoded "sucesso%3D1" is found as well.
                string videoUrl = System.Net.WebUtility.UrlDecode(url).ToLower();
                view.LoadUrl(url);
                if (videoUrl.ToLower().Contains("sucesso=1"))
                {
                    finalizou = true;
                    // The logged user may not hold this profession, so the flag is set only when a
                    // match exists.
                    var profissao = AccountAPI.Instance.LoggedUser.Professions.FirstOrDefault(w => w.Id == ProfissaoId);
                    if (profissao != null)
                    {
                        profissao.Preenchido = true;
                    }
                    if (videoUrl.ToLower().Contains("profissionalalterado=1"))
                    {
                        // When the server reports that the professional changed, the cached doctor
                        // and the chat state are cleared.
                        PacienteAPI.Instance.Doctor = null;
                        ChatAPI.Instance.Reset();
                    }

                    // Single throws unless exactly one available profession has this id.
                    WhiteLabelConfiguration.CurrentProfession = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.Single(p => p.Id == this.ProfissaoId);
                    var startMain = new Intent(mActivity, typeof(PrineTra.Droid.MainActivity));
                    // ClearTask with NewTask makes MainActivity the root of a fresh task and
                    // removes this activity from the back stack.
                    startMain.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    mActivity.StartActivity(startMain);
                    mActivity.SetResult(Result.Ok);
                    mActivity.Finish();
                    return false;
                }
            }
            return true;
        }
    }

    [Android.App.ActivityAttribute(Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class ProfessionInfoUpdateActivity : BaseActivity
    {
        WebView web;
        public override void OnBackPressed()
        {
			// Back steps through the form's page history first and leaves the screen only when
			// there is none.
			if (web.CanGoBack())
			{
				web.GoBack();
			}else
				base.OnBackPressed();
		}
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
			this.ActionBar.SetDisplayHomeAsUpEnabled(true);
            var tipoProfissao = this.Intent.GetIntExtra("TipoProfissao", 0);
            var profissaoId = this.Intent.GetIntExtra("ProfissaoId", 0);
            web = new WebView(this);
            var client = new ProfessionWebViewClient(this) { TipoProfissao = tipoProfissao, ProfissaoId = profissaoId };

            // If the ProfissaoId extra is missing it defaults to 0, and Single throws unless some
            // profession has that id.
            var profissao = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.Single(x => x.Id == profissaoId);
			this.Title = profissao.Nome;
            web.SetWebViewClient(client);
            web.Settings.JavaScriptEnabled = true;
            web.Settings.LoadWithOverviewMode = true;
			web.Settings.DomStorageEnabled = true;
			this.SetContentView(web);

            var url = this.Intent.GetStringExtra("PROFISSAOURL");

            web.LoadUrl(url);
        }
    }
}
