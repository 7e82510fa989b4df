/*
 * Shows the privacy policy in a WebView that fills the activity. OnCreate builds and configures
 * the view, then LoadData fetches content item (0, 288) from GeralAPI and renders its HTML.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Ralnevex.Network;
using PrineTra.Droid.Adapters;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Politica de Privacidade",
        Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class PrivacyActivity : BaseActivity
    {
        WebView web;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            web = new WebView(this);

            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;

            SetContentView(web);

            LoadData();

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// async void started from OnCreate. The loader is hidden on both outcomes, and on failure
        /// the WebView stays empty with no message.
        /// </summary>
        async void LoadData()
        {
            ShowLoading();

            //Buscar dados...
            var result = await GeralAPI.Instance.GetConteudo(0, 288);
            HideLoading();
            if(result.Success)
            {
                // Wraps the fragment with a viewport meta tag so the page is sized to the device
                // width; null base and history URLs are passed.
                var html = $"<html><head><meta name='viewport' content='width=device-width, initial-scale=1.0'></head>{result.Data.Html}</html>";
                web.LoadDataWithBaseURL(null, html, "text/html", "utf-8", null);
            }
        }
    }
}
