/*
 * Turns the JSON list of specialties passed in into a list of names, and when one is tapped
 * returns that name as the result and closes.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Newtonsoft.Json;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// Picks the medical specialty of the extra ListaEspecialidades; its name goes back in the
    /// result extra especialidade.
    /// </summary>
    [Activity(Label = "Especialidade médica", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class EspecialidadeMedicaSelecionar : TableActivity
    {
        private string[] nomes;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            var especialidades = JsonConvert.DeserializeObject<List<EspecialidadeMedica>>(Intent.GetStringExtra("ListaEspecialidades"));
            // nomes keeps the list's order, so the row index ItemClicked receives indexes straight
            // into it.
            nomes = especialidades.Select(e => e.Nome).ToArray();
            Adapter = new SimpleCellAdapter<string>(this, nomes);
        }

        protected override void ItemClicked(int index)
        {
            var intent = new Intent();
            // Only the name goes back, not the whole EspecialidadeMedica.
            intent.PutExtra("especialidade", nomes[index]);
            SetResult(Result.Ok, intent);
            Finish();
        }
    }
}
