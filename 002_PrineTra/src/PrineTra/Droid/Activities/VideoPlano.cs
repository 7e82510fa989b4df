/*
 * Plays the plan video in a full-screen WebView by wrapping the address from the Url extra in an
 * iframe inside a small HTML page. The address is HTML-encoded before it goes into the src
 * attribute. The iframe's fixed size is rewritten so that CSS can scale it to the screen width.
 */
using Android.App;
using Android.OS;
using System;
using System.Net;
using System.Text.RegularExpressions;
using Android.Webkit;
using Android.Views.Animations;
using Android.Graphics;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Meu plano", Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class VideoPlano : BaseActivity
    {
        #region properties

        private WebView web;
        #endregion

        #region implements
        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);


            string url = WebUtility.HtmlEncode(Intent.GetStringExtra("Url") ?? string.Empty);
            var video = $"<iframe width=\"560\" height=\"315\" src=\"{url}\" title=\"YouTube video player\" frameborder=\"0\" allow=\"accelerometer; autoplay; clipboard-write; encrypted-media; gyroscope; picture-in-picture; web-share\" allowfullscreen></iframe>";

            web = new WebView(this);
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;
            this.SetContentView(web);
            web.LayoutParameters.Width = Android.Views.ViewGroup.LayoutParams.MatchParent;
            web.LayoutParameters.Height = Android.Views.ViewGroup.LayoutParams.MatchParent;

            // Both patterns stop at the first whitespace, so width="560" becomes width="100%" and
            // height="315" becomes height="auto" without touching other attributes.
            video = Regex.Replace(video, "width=\"[^\\s]*\"", "width=\"100%\"");

            video = Regex.Replace(video, "height=\"[^\\s]*\"", "height=\"auto\"");

            // A bottom padding of 56.2% of the width makes a box of roughly 16:9, since 315/560 is
            // 0.5625. With top at 50%, a margin-top of minus half that height centers the box
            // vertically.
            var style = "html, body {height: 100%;margin: 0;}" +
              ".container {height: 100%;}" +
              ".embed-responsive { position: absolute;left: 0; right: 0;top: 50%;margin-top: -28.1%;padding-bottom: 56.2%;height: 0;overflow: hidden;}" +
              ".embed-responsive iframe {position: absolute;top: 0;left: 0;width: 100%;height: 100%;}";


            web.LoadDataWithBaseURL(null, $"<html><head><meta name='viewport' content='width=device-width, initial-scale=1.0'></head>" +
                $"<style>{style}</style>" +
                $"<div class=\"container\"><div class=\"embed-responsive\"><body>{video}</div></div></body></html>", "text/html", "utf-8", null);


            ActionBar.SetDisplayHomeAsUpEnabled(true);

            return;

        }
        #endregion
    }
}
