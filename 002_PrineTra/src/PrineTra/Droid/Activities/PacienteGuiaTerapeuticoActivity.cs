/*
 * Shows a guide page fetched from the server in a WebView that fills the whole activity. OnCreate
 * sets up the WebView, picks the title from WhiteLabelConfiguration.ProfissaoTipo, and then starts
 * LoadData. LoadData uses the same setting to pick a document id, fetches the content through
 * GeralAPI, adds a viewport header to the HTML and loads it. OnDestroy disposes the view and
 * clears the field, and LoadData checks that field after its await.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Ralnevex.Network;
using PrineTra.Droid.Views;
using PrineTra.Droid.Adapters;
using Ralnevex.Settings;
using Xamarin.Essentials;
using Android.Util;
using Ralnevex.UI;
using Java.Interop;
using Android.Graphics;
using System;
using Android.Views;
using Android.Content;
using Android.Webkit;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Guia Terapêutico", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PacienteGuiaTerapeuticoActivity : PacienteGuiaTerapeuticoScreen
    {
        WebView web;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The WebView is built in code and becomes the whole content view, with no layout
            // file.
            web = new WebView(this);

            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;

            // Any other profession type keeps the label from the Activity attribute.
            if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
            {
                Title = "Guia Nutricional";
            }
            else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
            {
                Title = "Guia Orientação Física";
            }

            SetContentView(web);

            LoadData(web);

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (web != null)
            {
                try
                {
                    web.Dispose();
                    // Clearing the field tells a LoadData call that is still awaiting that the
                    // activity is gone.
                    web = null;
                }
                catch { }
            }
        }

        async void LoadData(WebView web)
        {
            // 266 is the document for every other profession type; the two branches below use the
            // same profession checks as the title in OnCreate.
            int DocId = 266;
            if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
            {
                DocId = 338;
            }
            else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
            {
                DocId = 467;
            }

            ShowLoading();
            var result = await GeralAPI.Instance.GetConteudo(0, DocId);
            HideLoading();

            // The request can finish after OnDestroy has run; a null field means nothing should be
            // loaded.
            if (this.web == null)
                return;

            // On failure nothing is shown, and the page stays blank once the loading indicator is
            // hidden.
            if (result.Success)
            {
                var data = result.Data.Html;
                // The fetched HTML follows a head with a device-width viewport so it scales to the
                // screen.
                var text = "<html><head><meta name='viewport' content='width=device-width, initial-scale=1.0'></head>" + data + "</html>";

                // There is no base URL or history URL; the markup is read as UTF-8 HTML.
                web.LoadDataWithBaseURL(null, text, "text/html", "utf-8", null);
            }
        }
    }
}
