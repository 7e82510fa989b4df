/*
 * Drives an embedded web form: it shows the hosting activity's loading indicator while pages load,
 * and as the form navigates it checks each requested URL for keywords that decide where the app
 * goes next. On a match it posts work to the UI thread. That work shows a toast, updates the
 * logged-in user's current profession where needed, opens the matching screen and finishes the
 * hosting activity with Result.Ok. The only state held is the activity passed to the constructor.
 * The fim, chat, video and home branches read WhiteLabelConfiguration.ProfissaoId, so that id must
 * be set before the web view starts navigating.
 */
using Android.App;
using Android.Content;
using Android.Webkit;
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using Java.Lang;
using PrineTra.Droid.Activities;
using Core.Droid.Modules.Professions.Screens;
using Microsoft.AppCenter.Analytics;
using Xamarin.Essentials;

namespace PrineTra.Droid.Activities
{
    public class CloseWebViewClientDaas : WebViewClient
    {
        /// <summary>
        /// Hosting activity, used for the loading indicator, the UI thread, toasts, starting
        /// screens and finishing itself.
        /// </summary>
        public BaseActivity mActivity;

        public CloseWebViewClientDaas(BaseActivity mActivity)
        {
            this.mActivity = mActivity;
            // The indicator is shown at construction, so it is visible before the first
            // OnPageStarted fires; only OnPageFinished hides it.
            mActivity.ShowLoading();
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            mActivity.ShowLoading();
            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            // Hides the indicator for every finished page, including pages loaded by the LoadUrl
            // call in ShouldOverrideUrlLoading.
            mActivity.HideLoading();
            base.OnPageFinished(view, url);
        }

        /// <summary>
        /// Overrides the string-URL overload of ShouldOverrideUrlLoading, which Android marks
        /// deprecated.
        /// </summary>
        [Obsolete]
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            var decoded = System.Net.WebUtility.UrlDecode(url).ToLower();
            // Every requested URL is loaded into the same view before any keyword check, so the
            // target page starts loading even when a branch below then leaves the screen.
            view.LoadUrl(url);

            // Default completion message; the two profession types checked below replace it, and
            // any other profession type keeps this one.
            var msg = "Parabéns! Seu formulário de saúde emocional foi realizado com sucesso.";

            //NUTRISAAS
            if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
                msg = "Parabéns! Seu formulário nutricional foi realizado com sucesso.";
            else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
                msg = "Parabéns! Seu formulário de orientação física foi realizado com sucesso.";


            // Lowercased so the keyword checks ignore case. They are plain substring tests
            // anywhere in the URL, path or query, and the first matching branch wins, so a URL
            // containing both fim and chat takes the fim branch.
            url = url.ToLower();

            if(url.Contains("fim"))
            {
                mActivity.RunOnUiThread(() =>
                {
                    Toast.MakeText(mActivity, msg, ToastLength.Long).Show();
                    // First throws if no available profession of the logged-in user has the
                    // configured id. Single throws if the white-label list has none or more than
                    // one. Either exception happens inside the posted UI action, not in this
                    // method.
                    var profissao = AccountAPI.Instance.LoggedUser.Professions.Where(z => z.Disponivel).ToList().First(w => w.Id == WhiteLabelConfiguration.ProfissaoId);
                    profissao.FazerMapeamento = false;//Se já cadastrou então não precisa fazer link da ficha

                    var prof = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.Single(w => w.Id == WhiteLabelConfiguration.ProfissaoId);
                    WhiteLabelConfiguration.CurrentProfession = prof;

                    // Preenchido picks the next screen: a filled profile goes straight to
                    // DaasProgressActivity, otherwise the profile update screen opens with the
                    // registration URL.
                    if(profissao.Preenchido)
                    {
                        mActivity.StartActivity(typeof(DaasProgressActivity));
                        mActivity.SetResult(Result.Ok);
                        mActivity.Finish();
                    }
                    else
                    {

                        var intent = new Intent(mActivity, typeof(ProfessionInfoUpdateActivity));

                        // Appends the current session id and a footer flag as query parameters,
                        // e.g. UrlCadastro "/cadastro" with SessionId abc gives
                        // "/cadastro?SessionId=abc&HideMenuFooter=1".
                        var url2 = prof.UrlCadastro + "?SessionId=" + ((HttpRest)PrineTraRestService.Manager).SessionId + "&HideMenuFooter=1";
                        intent.PutExtra("PROFISSAOURL", url2);
                        intent.PutExtra("TipoProfissao", prof.TipoProfissao);
                        intent.PutExtra("ProfissaoId", profissao.Id);
                        mActivity.StartActivity(intent);

                        mActivity.SetResult(Result.Ok);
                        mActivity.Finish();
                    }

                });
                // The URL was loaded above, while the posted UI work opens the next screen and
                // finishes this one.
                return true;
            }

            else if (url.Contains("logoff"))
            {
                mActivity.RunOnUiThread(() =>
                {
                    Toast.MakeText(mActivity, msg, ToastLength.Long).Show();
                    var intent = new Intent(mActivity, typeof(LoginActivity));
                    // ClearTask with NewTask empties the back stack, so Back from the login screen
                    // cannot return to screens of the old session.
                    intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    mActivity.StartActivity(intent);
                    mActivity.SetResult(Result.Ok);
                    mActivity.Finish();
                });
                return false;
            }

            else if (url.Contains("chat"))
            {
                // Same profession update as the fim branch, then MainActivity starts with the
                // action extra OpenChat instead of a profession screen.
                mActivity.RunOnUiThread(() =>
                {
                    var profissao = AccountAPI.Instance.LoggedUser.Professions.Where(z => z.Disponivel).ToList().First(w => w.Id == WhiteLabelConfiguration.ProfissaoId);
                    profissao.FazerMapeamento = false;//Se já cadastrou então não precisa fazer link da ficha

                    var prof = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.Single(w => w.Id == WhiteLabelConfiguration.ProfissaoId);
                    WhiteLabelConfiguration.CurrentProfession = prof;
                    Toast.MakeText(mActivity, msg, ToastLength.Long).Show();
                    var intent = new Intent(mActivity, typeof(MainActivity));
                    intent.PutExtra("action", "OpenChat");
                    mActivity.StartActivity(intent);
                    mActivity.SetResult(Result.Ok);
                    mActivity.Finish();
                });
                return false;
            }

            else if (url.Contains("video"))
            {
                // Same as the chat branch except the action extra is OpenAgendaVc.
                mActivity.RunOnUiThread(() =>
                {
                    var profissao = AccountAPI.Instance.LoggedUser.Professions.Where(z => z.Disponivel).ToList().First(w => w.Id == WhiteLabelConfiguration.ProfissaoId);
                    profissao.FazerMapeamento = false;//Se já cadastrou então não precisa fazer link da ficha

                    var prof = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.Single(w => w.Id == WhiteLabelConfiguration.ProfissaoId);
                    WhiteLabelConfiguration.CurrentProfession = prof;
                    Toast.MakeText(mActivity, msg, ToastLength.Long).Show();
                    var intent = new Intent(mActivity, typeof(MainActivity));
                    intent.PutExtra("action", "OpenAgendaVc");
                    mActivity.StartActivity(intent);
                    mActivity.SetResult(Result.Ok);
                    mActivity.Finish();
                });
                return false;
            }

            else if (url.Contains("home"))
            {
                // Same profession update, then a plain MainActivity start with no extras.
                mActivity.RunOnUiThread(() =>
                {
                    var profissao = AccountAPI.Instance.LoggedUser.Professions.Where(z => z.Disponivel).ToList().First(w => w.Id == WhiteLabelConfiguration.ProfissaoId);
                    profissao.FazerMapeamento = false;//Se já cadastrou então não precisa fazer link da ficha

                    var prof = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.Single(w => w.Id == WhiteLabelConfiguration.ProfissaoId);
                    WhiteLabelConfiguration.CurrentProfession = prof;
                    Toast.MakeText(mActivity, msg, ToastLength.Long).Show();
                    mActivity.StartActivity(typeof(MainActivity));
                    mActivity.SetResult(Result.Ok);
                    mActivity.Finish();
                });
                return false;

            }

            else if(url.Contains("/erro/semautorizacao.aspx"))
            {
                // This toast runs directly on the calling thread, before the posted navigation,
                // and uses the fixed session-expired text instead of msg.
                Toast.MakeText(mActivity, "Sua sessão expirou. Solicitamos que faça seu login novamente.", ToastLength.Long).Show();
                mActivity.RunOnUiThread(() =>
                {
                    var intent = new Intent(mActivity, typeof(LoginActivity));
                    intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    mActivity.StartActivity(intent);
                    mActivity.SetResult(Result.Ok);
                    mActivity.Finish();
                });
                return false;
            }

            // No keyword matched: true tells the WebView not to load the URL itself, leaving the
            // earlier LoadUrl call as the only load.
            return true;
        }

        
    }
}
