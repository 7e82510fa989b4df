/*
 * Shows a web form for the logged-in patient, built from the white-label base URL and the
 * patient's Uuid, with the page's menu and footer hidden. CloseWebViewClientForm drives the
 * loading indicator from page start and finish events and watches navigation. When a URL mentions
 * login, it shows a thank-you toast and restarts MainActivity as a fresh task.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using Ralnevex;
using Core.Droid;

namespace PrineTra.Droid.Activities
{
	[Activity(Label = "Avaliação", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
	public class MyFormActivity : BaseActivity
    {
		private WebView web;
        
		public override bool OnKeyDown(Android.Views.Keycode keyCode, Android.Views.KeyEvent e)
		{
			// While the page has history, Back steps back inside the web view instead of leaving
			// the activity.
			if (keyCode == Android.Views.Keycode.Back && web.CanGoBack())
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
            web.SetWebViewClient(new CloseWebViewClientForm(this));
			web.Settings.JavaScriptEnabled = true;
			web.Settings.DomStorageEnabled = true;
			web.Settings.LoadWithOverviewMode = true;
			SetContentView(web);

			var url = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/paciente.aspx?userUuid=" + PacienteAPI.Instance.MyInfo.Uuid + "&HideMenuFooter=1";

            web.LoadUrl(url);
		}
	}
    
    public class CloseWebViewClientForm : WebViewClient
    {
        public BaseActivity mActivity;

        public CloseWebViewClientForm(BaseActivity mActivity)
        {
            this.mActivity = mActivity;

            // The loading indicator appears as soon as the client is created, before the first
            // page starts.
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

        [Obsolete]
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            // The URL is decoded and lowercased only for the login check, so an encoded or
            // capitalised "Login" still matches.
            string u = System.Net.WebUtility.UrlDecode(url).ToLower();

            view.LoadUrl(url);

            if (u.Contains("login"))
            {
                Toast.MakeText(mActivity, "Parabéns! Obrigado por completar esta avaliação. Os resultados serão considerados para garantir a qualidade do seu atendimento na prinetra.", ToastLength.Long).Show();
                mActivity.RunOnUiThread(() =>
                {
                    var intent = new Intent(mActivity, typeof(MainActivity));
                    // ClearTask together with NewTask empties the back stack, so MainActivity
                    // becomes the only activity.
                    intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    mActivity.StartActivity(intent);
                    mActivity.Finish();
                    mActivity.SetResult(Result.Ok);
                });

                return false;
            }

            return true;
        }
    }
}
