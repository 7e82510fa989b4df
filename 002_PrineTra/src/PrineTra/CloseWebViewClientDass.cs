/*
 * WebView client that mirrors page loading onto the host activity's loading indicator and watches
 * each navigation for the end of the web form. When a decoded, lowercased URL contains "fim", it
 * shows a toast, starts DaasProgressActivity with ClearTop and NewTask, and finishes the host.
 */
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;
using PrineTra.Droid.Activities;
using System;
using System.Net;

namespace PrineTra
{
    public class CloseWebViewClientDass : WebViewClient
    {
        public BaseActivity mActivity;

        public CloseWebViewClientDass(BaseActivity mActivity)
        {
            this.mActivity = mActivity;
            // The indicator is shown as soon as the client is built, before the first page starts;
            // OnPageFinished hides it.
            mActivity.ShowLoading();
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            mActivity.ShowLoading();
            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            mActivity.HideLoading();
            base.OnPageFinished(view, url);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            // Decoding and then lowercasing lets "FIM" or "%46IM" match the test below, as do
            // those letters inside a longer word.
            var decodeUrl = WebUtility.UrlDecode(url).ToLower();

            // The URL is loaded here by hand, as the page gave it, so the WebView need not load it.
            view.LoadUrl(url);

            if (decodeUrl.Contains("fim"))
            {

                // The toast, activity switch and finish are posted to the UI thread.
                mActivity.RunOnUiThread(() =>
                {
                    Toast.MakeText(mActivity, "Parabéns! Seu formulário de saúde emocional foi realizado com sucesso.", ToastLength.Long).Show();
                    var intent = new Intent(mActivity, typeof(Droid.Activities.DaasProgressActivity));
                    intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                    mActivity.StartActivity(intent);
                    mActivity.Finish();

                    mActivity.SetResult(Android.App.Result.Ok);
                });
                return true;
            }

            return true;
        }
    }
}
