/*
 * Shows the doctor's welcome video by wrapping the stored embed HTML in a full-screen WebView
 * page, whose CSS scales the player to the screen width and centers it.
 */
using Android.App;
using Android.OS;
using System;
using System.Text.RegularExpressions;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Seja bem vindo(a)", Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class VideoBoasVindas : BaseActivity
    {
        private Android.Webkit.WebView web;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            string myContent = PacienteAPI.Instance.Doctor.YouTubeVideo;

            web = new Android.Webkit.WebView(this);
            // JavaScript and DOM storage are switched on so the embedded player can run its
            // scripts.
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;
            SetContentView(web);

            web.LayoutParameters.Width = Android.Views.ViewGroup.LayoutParams.MatchParent;
            web.LayoutParameters.Height = Android.Views.ViewGroup.LayoutParams.MatchParent;

            // Fixed size attributes are replaced, so width="560" becomes width="100%" and
            // height="315" becomes height="auto", leaving the sizing to the CSS.
            myContent = Regex.Replace(myContent, "width=\"[^\\s]*\"", "width=\"100%\"");
            myContent = Regex.Replace(myContent, "height=\"[^\\s]*\"", "height=\"auto\"");

            // padding-bottom 56.2% makes a box whose height is 56.2% of its width, about 16:9. top
            // 50% with margin-top -28.1%, half of that height, centers the box vertically, and the
            // iframe fills it.
            var myContentStyle = "html, body {height: 100%;margin: 0;}.container {height: 100%;}.embed-responsive { position: absolute;left: 0; right: 0;top: 50%;margin-top: -28.1%;padding-bottom: 56.2%;height: 0;overflow: hidden;}.embed-responsive iframe {position: absolute;top: 0;left: 0;width: 100%;height: 100%;}";

            web.LoadDataWithBaseURL(null, "<html><head><meta name='viewport' content='width=device-width, initial-scale=1.0'></head><style>"
                + myContentStyle + "</style><div class=\"container\"><div class=\"embed-responsive\"><body>" + myContent + "</div></div></body></html>", "text/html", "utf-8", null);

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }
    }
}
