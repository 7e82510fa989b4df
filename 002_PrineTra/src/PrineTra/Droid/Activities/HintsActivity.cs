/*
 * Lists hints from the base HintsScreen and, on tap, shows the chosen hint's name and description
 * in a full-screen WebView laid over the root layout. The web field tracks that overlay: Back and
 * the Home arrow close the overlay first, and they leave the screen only when no overlay is
 * showing.
 */
using System.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Ralnevex.Network;
using Core.Droid.Modules.Professions.Screens;
using Newtonsoft.Json;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Dicas", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class HintsActivity : HintsScreen
    {
        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            LoadData();

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The Home arrow goes through OnBackPressed, so it closes an open hint before it
            // leaves the screen.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();

                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void ReloadData()
        {
            Adapter = new SimpleCellAdapter<Hint>(this, Hints);
        }

        /// <summary>
        /// The hint overlay currently shown, or null when the list is visible.
        /// </summary>
        WebView web;
        protected override void ItemClicked(int index)
        {
            var hint = Hints[index];

            // A new WebView is made on each tap and added on top of the root layout.
            web = new WebView(this);
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;

            (Root as Android.Widget.RelativeLayout).AddView(web);

            // These are set after AddView, because that call is what gives the view its
            // LayoutParameters.
            web.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            web.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;

            var color = AppStyle.Instance.TextHexColor;
            // Name and description are HTML-encoded before they go into the page markup, so their
            // text is shown literally rather than read as tags.
            var nome = WebUtility.HtmlEncode(hint.Nome);
            var descricao = WebUtility.HtmlEncode(hint.Descricao);
            web.LoadDataWithBaseURL(null, $"<html><head><meta name='viewport' content='width=device-width, initial-scale=1.0'></head><body><h1 style='color:{color};font-size:30px'>{nome}</h1><p style='font-size:18px;color:black'>{descricao}</p></body></html>", "text/html", "utf-8", null);
        }

        public override void OnBackPressed()
        {
            if (web != null)
            {
                (Root as Android.Widget.RelativeLayout).RemoveView(web);
                web = null;
                return;
            }

            base.OnBackPressed();
        }
    }
}
