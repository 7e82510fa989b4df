/*
 * Hosts a full-screen WebView that loads either a URL or a wrapped HTML fragment taken from intent
 * extras, and closes itself when a navigation reaches a URL containing a given tag.
 * CloseWebViewClientGenerico shows the host activity's loading indicator while pages load. It
 * decodes and lowercases each requested URL, and on a tag match shows Msg as a toast and raises
 * Finished instead of navigating. WebViewGenerico subscribes to that event, raises its own
 * Finished and then calls Finish.
 */
#region Using

using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Speech;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;

using Ralnevex.UI;
using Ralnevex.Network;

using PrineTra.Droid;
using PrineTra;

#endregion

namespace PrineTra.Droid.Activities
{
    public class CloseWebViewClientGenerico : WebViewClient
    {
        /// <summary>
        /// Compared against the URL after decoding and lowercasing, so a Tag containing uppercase
        /// letters never matches; a null or empty Tag turns closing off.
        /// </summary>
        public string Tag { get; set; }
        public string Msg { get; set; }
                
        public event EventHandler Finished;
        public BaseActivity mActivity;

        public CloseWebViewClientGenerico(BaseActivity mActivity)
            : base()
        {
            this.mActivity = mActivity;
            // The loading indicator appears as soon as the client is built, before any page has
            // started.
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
            // Decoding first means percent-encoded characters in the URL take part in the search
            // for Tag.
            var eUrl = System.Net.WebUtility.UrlDecode(url).ToLower();
                                    
            if (!string.IsNullOrEmpty(Tag) && eUrl.Contains(Tag))
            {
                mActivity.RunOnUiThread(() =>
                {
                    Android.Widget.Toast.MakeText(mActivity, Msg, ToastLength.Long).Show();
                });
                Finished?.Invoke(this, EventArgs.Empty);
                return true;
            }

            // Any other URL loads in this same view rather than in an external browser; returning
            // true marks the navigation as handled.
            view.LoadUrl(url);
            return true;
        }
    }

    [Activity(Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class WebViewGenerico : BaseActivity
    {
        private WebView web;

        public event EventHandler Finished;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            #region Parans
            var url = Intent.GetStringExtra("Url");
            var msg = Intent.GetStringExtra("Msg");
            var tagAlertaFecharJanela = Intent.GetStringExtra("TagAlertaFecharJanela");
            var titulo = Intent.GetStringExtra("Titulo");
            var html = Intent.GetStringExtra("Html");
            #endregion

            Title = titulo;

            ActionBar.SetDisplayHomeAsUpEnabled(true);
            this.Window.SetTitle(titulo);

            web = new WebView(this);

            // The message and tag come straight from the intent extras, so when the tag extra is
            // absent the page never closes on its own.
            CloseWebViewClientGenerico itiWebviewClient = new CloseWebViewClientGenerico(this) { Msg = msg, Tag = tagAlertaFecharJanela };

            itiWebviewClient.Finished += Wb_Finished;

            web.SetWebViewClient(itiWebviewClient);

            web.SetLeftTopRightBottom(10, 0, 10, 0);

            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;

            web.Settings.LoadWithOverviewMode = false;
            // NoCache makes every page load come from the network instead of the cache.
            web.Settings.CacheMode = CacheModes.NoCache;

            SetContentView(web);

            // A URL extra takes precedence; otherwise the Html extra is wrapped with a viewport
            // meta tag so it scales to the device width.
            if (!string.IsNullOrEmpty(url))
            {
                web.LoadUrl(url);
            }
            else
            {
                var htmlF = "<html><head><meta name='viewport' content='width=device-width, initial-scale=1.0'></head>" + html + "</html>";
                web.LoadDataWithBaseURL(null, htmlF, "text/html", "utf-8", null);
            }
        }

        /// <summary>
        /// Forwards the client's Finished event to this activity's subscribers before closing.
        /// </summary>
        private void Wb_Finished(object sender, EventArgs e)
        {
            Finished?.Invoke(this, EventArgs.Empty);
            Finish();
        }
    }
}
