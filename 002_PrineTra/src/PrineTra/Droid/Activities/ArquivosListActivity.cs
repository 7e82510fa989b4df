/*
 * Lists the files passed in the "Arquivos" intent extra as JSON. Tapping a row overlays a
 * full-size WebView that shows that file's Url as an image. The web field tracks the overlay, so
 * the first back press removes it instead of leaving the screen.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json;
using Ralnevex.Network;
using Core.Droid;
using Ralnevex.UI;
using Core.Droid.Views;
using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Lista de Arquivos", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public partial class ArquivosListActivity : TableActivity
    {
        /// <summary>
        /// Overlay WebView currently shown, or null when the plain list is visible; OnBackPressed
        /// decides on it.
        /// </summary>
        private WebView web;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            // The extra must be a JSON array of DadosMenorArquivo; ItemClicked indexes this same
            // array, so row positions match entries.
            this.Arquivos = JsonConvert.DeserializeObject<DadosMenorArquivo[]>(Intent.GetStringExtra("Arquivos"));

            this.Adapter = new SimpleCellAdapter<DadosMenorArquivo>(this, this.Arquivos);

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void ItemClicked(int index)
        {
            var item = this.Arquivos[index];

            web = new WebView(this);
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;

            (this.Root as RelativeLayout).AddView(web);

            web.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            web.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;

            // Wraps the file URL in an img tag sized to the page width and loads it as inline
            // HTML.
            web.LoadData("<html><body><img style='width: 100%; height; 100%;' src='" + item.Url + "'></body></html>", "text/html", "utf-8");
        }

        public override void OnBackPressed()
        {
            // With a viewer open, back only removes it and clears the field; the next back press
            // leaves the activity.
            if (web != null)
            {
                (this.Root as RelativeLayout).RemoveView(web);
                web = null;
                return;
            }

            base.OnBackPressed();
        }

        public DadosMenorArquivo[] Arquivos;
    }
}
