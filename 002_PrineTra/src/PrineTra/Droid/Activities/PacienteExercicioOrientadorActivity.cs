/*
 * Shows one content item fetched from the server: its title and HTML wrapped in a minimal page
 * with a device-width viewport.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Views;
using AndroidX.Core.View;

namespace PrineTra.Droid.Activities
{
  
    [Activity(Label = "Exercícios - Autores", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PacienteExercicioOrientadorActivity : PacienteExercicioOrientadorScreen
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

        private async void LoadData()
        {
            ShowLoading();
            // Fetches content with the fixed arguments 0 and 264; on failure the web view stays
            // blank.
            var res = await GeralAPI.Instance.GetConteudo(0, 264);
            HideLoading();

			if (res.Success)
			{
				var doc = res.Data;
				var content = doc.Titulo + "<br/><br/>" + doc.Html;
				// The viewport meta tag makes the HTML scale to the screen width instead of a
				// zoomed-out desktop layout.
				var html = "<html><head><meta name='viewport' content='width=device-width, initial-scale=1.0'></head>" + content + "</html>";
				web.LoadDataWithBaseURL(null, html, "text/html", "utf-8", null);

			}
        }
    }
}
