/*
 * Shows the terms-of-use HTML fetched from the server in a full-screen WebView, with the app
 * version and build appended at the end.
 */
using System;

using Android.App;
using Android.OS;
using Android.Webkit;
using Ralnevex.UI;
using PrineTra.Droid;
using Xamarin.Essentials;

namespace PrineTra.Droid.Activities
{
	[Activity(
		Label = "Termo de Uso",
		Theme = "@style/AppThemeWithTitle",
		ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
	public class EULAActivity : BaseActivity
	{
		private WebView web;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			web = new WebView(this);
			// Lets the fetched HTML run scripts and use DOM storage.
			web.Settings.JavaScriptEnabled = true;
			web.Settings.DomStorageEnabled = true;
			web.Settings.LoadWithOverviewMode = true;

			SetContentView(web);

			LoadData();

			this.ActionBar.SetDisplayHomeAsUpEnabled(true);
		}

		private async void LoadData()
		{
			ShowLoading();
			var result = await GeralAPI.Instance.GetConteudo(0, 284);
			// Loading is hidden whatever the result. When the call does not succeed, the view
			// stays empty with no message.
			HideLoading();
			if (result.Success)
			{
				string texto = result.Data.Html;
				string buildNumber = AppInfo.VersionString;
				string build = AppInfo.BuildString;
				texto = texto + "<br/>Versão: " + buildNumber + "<br/>Build: " + build;
				// The viewport meta tag fits the page to the device width.
				string htmldata = "<html>" +
								  "<head>" +
								  "<meta name='viewport' content='width=device-width, initial-scale=1.0'>" + 
								  "</head>" +
								  texto +
								  "</html>";

				// No base or history URL is given, and the string is read as UTF-8 HTML.
				web.LoadDataWithBaseURL(null, htmldata, "text/html", "utf-8", null);
			}
		}
	}
}
