/*
 * Lets the user switch session themes on and off. The themes come as a JSON list in the extra
 * ListaTemas. The list's objects are shared by the adapter's cells and the result. A TemaCell
 * writes its switch state back into its theme, and Confirmar serializes that same list into the
 * extra Temas before finishing with Ok.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Core.Droid;
using Newtonsoft.Json;
using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// Picks the themes of a session: every theme of the extra ListaTemas with a switch; Confirmar
    /// returns them all, with their flags, in the result extra Temas.
    /// </summary>
    [Activity(Label = "Selecionar temas", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class TemasSelecionar : BaseActivity
    {
        public class TemaSelecionar
        {
            public string Nome { get; set; }
            public bool Habilitado { get; set; }
        }

        /// <summary>
        /// A theme with its switch; the switch keeps the theme's Habilitado up to date.
        /// </summary>
        public class TemaCell : SubtitleCellWithSwitcher, ICustomView<TemaSelecionar>
        {
            private TemaSelecionar tema;

            public TemaSelecionar Value
            {
                get => tema;
                set
                {
                    // Clearing tema before the switch is set makes the SwitchChanged handler do
                    // nothing while the cell is being filled. Without it, a reused cell could
                    // write the new value into the theme it showed before.
                    tema = null;
                    Title = value.Nome;
                    Selecionar = value.Habilitado;
                    tema = value;
                }
            }

            public TemaCell(Context context) : base(context)
            {
                SwitchChanged += (sender, e) =>
                {
                    // A null tema means the cell is still being bound, or has never been bound.
                    if (tema != null)
                        tema.Habilitado = Selecionar;
                };
            }
        }

        [FromLayout] private ListView lvTemas;
        [FromLayout] private Button btConfirmar;

        private List<TemaSelecionar> temas;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            // The adapter receives an array that holds these same objects, so a flag changed
            // through a cell is also seen in temas.
            temas = JsonConvert.DeserializeObject<List<TemaSelecionar>>(Intent.GetStringExtra("ListaTemas"));
            lvTemas.Adapter = new TemasAdapter(this, temas.ToArray());
            // A row click flips the switch starting from the theme's current flag. The flag itself
            // is then updated by the cell's SwitchChanged handler.
            lvTemas.ItemClick += new SingleClick((object sender, AdapterView.ItemClickEventArgs e) =>
            {
                (e.View as TemaCell).Selecionar = !temas[e.Position].Habilitado;
            }).ClickItem;

            btConfirmar.Click += new SingleClick((sender, e) =>
            {
                var intent = new Intent();
                // Every theme is returned with its Habilitado flag, including the ones switched
                // off, so the caller must filter them.
                intent.PutExtra("Temas", SerializeData(temas));
                SetResult(Result.Ok, intent);
                Finish();
            }).Click;
        }
    }
}
