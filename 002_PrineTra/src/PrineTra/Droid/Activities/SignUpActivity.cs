/*
 * Runs sign-up inside a WebView. SignUpActivity builds the WebView in code and loads the
 * configured sign-up page, while CloseWebViewClient inspects each navigation for a success marker.
 * When a URL contains sucesso=1, the client saves the email from the URL, if present, and replaces
 * the task with LoginActivity. The client also drives the activity's loading indicator around page
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using Android.Views;
using Ralnevex;
using Ralnevex.Network;
using Ralnevex.Settings;
using Ralnevex.UI;
using Core.Droid;
using Newtonsoft.Json;
using PrineTra.Droid.Adapters;
using Java.Util;
using UIScrollView = Android.Widget.ScrollView;

namespace PrineTra.Droid.Activities
{
    public class CloseWebViewClient : WebViewClient
    {
        public BaseActivity mActivity;

        /// <summary>
        /// Showing the loader at construction covers the first page load before OnPageStarted
        /// fires.
        /// </summary>
        public CloseWebViewClient(BaseActivity mActivity)
        {
            this.mActivity = mActivity;
            mActivity.ShowLoading();
        }

        /// <summary>
        /// Splits on &amp; or ; and then on =, rejoining extra = parts and joining repeated keys
        /// with commas. Example: "?a=1&amp;b=x=y&amp;a=2" gives a mapped to "1,2" and b mapped to
        /// "x=y". An empty string returns an empty dictionary.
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
            // Matching and email extraction use the URL-decoded, lower-cased text, so the saved
            // email is in lower case.
            string cleanUrl = WebUtility.UrlDecode(url).ToLower();
            // Each URL is loaded here directly. Returning true keeps the WebView from loading it
            // again, while the success path returns false.
            view.LoadUrl(url);
            if (cleanUrl.Contains("sucesso=1"))
            {
                mActivity.RunOnUiThread(() =>
                {
                    Toast.MakeText(mActivity, "Parabéns! Você concluiu seu cadastro. Faça seu login para acessar sua conta.", ToastLength.Long).Show();
                });

                // The whole URL is passed in, so the text before the first & becomes a single key.
                // An email parameter after it is stored under EMAILACESSO.
                var myLastEmailDic = DecodeQueryParameters(cleanUrl);
                if(myLastEmailDic.ContainsKey("email"))
                {
                    AppSettings.SetString("EMAILACESSO", myLastEmailDic["email"]);
                    AppSettings.Save();
                }
                

                mActivity.RunOnUiThread(() =>
                {
                    var intent = new Intent(mActivity, typeof(LoginActivity));
                    // ClearTask with NewTask empties the back stack, so Back from the login screen
                    // cannot return to sign-up.
                    intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    mActivity.StartActivity(intent);
                    mActivity.SetResult(Result.Ok);
                    mActivity.Finish();
                });

                return false;
            }

            return true;
        }
    }

    [Activity(Theme = "@style/AppThemeWithTitle", Label = "Cadastrar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SignUpActivity : BaseActivity
    {
        WebView web;

        /// <summary>
        /// Back steps through the web page history first and leaves the screen only when there is
        /// no page left to go back to.
        /// </summary>
        public override void OnBackPressed()
        {
            if (web.CanGoBack())
            {
                web.GoBack();
                return;
            }

            base.OnBackPressed();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The title comes from the first white-label flag that is set, otherwise a generic
            // sign-up title.
            if (WhiteLabelConfiguration.IsGarvimexSynevan)
            {
                this.Title = "Integralmente";
            }
            else if (WhiteLabelConfiguration.IsSynevan)
            {
                this.Title = "EAP SYNEVAN";
            }
            else if (WhiteLabelConfiguration.IsPrineTra)
            {
                this.Title = "PRINETRA";
            }
            else
                this.Title = "CADASTRO";


            web = new WebView(this);
            web.SetWebViewClient(new CloseWebViewClient(this));
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;
            SetContentView(web);
            this.ActionBar?.SetDisplayHomeAsUpEnabled(true);
            web.LoadUrl(AppStyle.DefaultSignupUrl);
        }
    }
}
