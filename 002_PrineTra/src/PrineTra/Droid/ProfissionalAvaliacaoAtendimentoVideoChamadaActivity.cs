/*
 * Collects a professional's evaluation of a video-call appointment and submits it. ViewDidCreated
 * reads AgendaAtendimentoId from the intent, wires the rating stars and loads themes and medical
 * specialties through the inherited loaders. Only after loading does it build the theme list and
 * attach the theme and intervention handlers. The theme picker and the specialty picker run as
 * child activities under request codes 600 and 500, and OnActivityResult stores their answers in
 * TemasSelecionados and EspecialidadeSelecionada. SaveRate validates every field, maps the chosen
 * names to ids and sends everything to PsicologoAPI, returning to MainActivity on success.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.Network;
using Newtonsoft.Json;
using static PrineTra.Droid.Activities.TemasSelecionar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrineTra.Droid
{
    [Activity(Label = "Avaliação", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class ProfissionalAvaliacaoAtendimentoVideoChamadaActivity : ProfissionalAvaliacaoAtendimentoVideoChamadaScreen
    {
        /// <summary>
        /// Every loaded theme, with Habilitado reused as the checked state handed to the picker;
        /// null until ViewDidCreated finishes loading.
        /// </summary>
        private List<TemaSelecionar> TemasParaSelecionar { get; set; }

        /// <summary>
        /// Themes checked in the last accepted picker result; stays null until the picker returns
        /// OK, which SaveRate treats the same as no theme chosen.
        /// </summary>
        private List<TemaSelecionar> TemasSelecionados { get; set; }

        [Ralnevex.UI.FromLayout]
        EditText txtQueixaInicial;

        [Ralnevex.UI.FromLayout]
        EditText txtParecer;

        [Ralnevex.UI.FromLayout]
        EditText txtIntervencao;

        [Ralnevex.UI.FromLayout]
        TextView txtSelecionarTemas;

        [Ralnevex.UI.FromLayout]
        LinearLayout llStars;

        [Ralnevex.UI.FromLayout]
        CheckBox ckbContinuarAtendimento;

        [Ralnevex.UI.FromLayout]
        CheckBox ckbNecessitaIntervenca;

        /// <summary>
        /// One slot per rating star, filled from llStars in child order.
        /// </summary>
        ImageView[] stars;

        protected async override void ViewDidCreated()
        {
            base.ViewDidCreated();
            AgendaAtendimentoId = Intent.GetIntExtra("AgendaAtendimentoId", 0);
            // llStars must hold exactly five ImageView children: more would overflow this array,
            // fewer leave null slots that StartClicked still indexes.
            stars = new ImageView[5];
  
            for (int i = 0; i < llStars.ChildCount; i++)
            {
                var star = llStars.GetChildAt(i) as ImageView;
                stars[i] = star;
                star.Clickable = true;
                // Each star's click is wrapped in SingleClick before it reaches StartClicked.
                star.Click += new Core.Droid.SingleClick(StartClicked).Click;
            }

            txtSelecionarTemas.Text = "Selecionar temas";

            ShowLoading();
            await LoadTemas();
            await LoadEspecialidadeMedicas();
            HideLoading();

            // Built after the awaits so it mirrors the loaded Temas; every entry starts unchecked.
            TemasParaSelecionar = new List<TemaSelecionar>();

            foreach (var tema in Temas)
            {
                TemasParaSelecionar.Add(new TemaSelecionar()
                {
                    Habilitado = false,
                    Nome = tema.Nome
                });
            }

            // Attached last because the theme handler reads TemasParaSelecionar, which does not
            // exist until loading completes.
            txtSelecionarTemas.Click += TxtSelecionarTemas_Click;
            ckbNecessitaIntervenca.Click += CkbNecessitaIntervenca_Click;
        }

        private void CkbNecessitaIntervenca_Click(object sender, EventArgs e)
        {
            // Checking opens the specialty picker under request 500; unchecking only restores the
            // one-line label and leaves EspecialidadeSelecionada as it was, which SaveRate ignores
            // while the box is unchecked.
            if (ckbNecessitaIntervenca.Checked)
            {
                var intent = new Intent(this, typeof(PrineTra.Droid.Activities.EspecialidadeMedicaSelecionar));

                intent.PutExtra("ListaEspecialidades", SerializeData(EspecialidadeMedicas));

                StartActivityForResult(intent, 500);
            }
            else
            {
                ckbNecessitaIntervenca.Text = "Necessita intervenção médica?";
                ckbNecessitaIntervenca.SetLines(1);
            }

        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Results are matched on request code, and a cancelled picker leaves the previous
            // choice and label untouched.
            if (resultCode == Android.App.Result.Ok && requestCode == 500)
            {
                EspecialidadeSelecionada = data.GetStringExtra("especialidade");
                ckbNecessitaIntervenca.Text = "Necessita intervenção médica?\r\nEspecialidade: " + EspecialidadeSelecionada;
                ckbNecessitaIntervenca.SetLines(2);

            }

            if (resultCode == Android.App.Result.Ok && requestCode == 600)
            {
                // The picker returns the whole list, so only entries with Habilitado set are kept.
                // Example: 4 themes with 3 checked gives the label "Selecionar temas - 3
                // selecionados".
                var temas = JsonConvert.DeserializeObject<List<TemaSelecionar>>(data.GetStringExtra("Temas"));
                TemasSelecionados = new List<TemaSelecionar>();

                TemasSelecionados.AddRange(temas.Where(x => x.Habilitado));

                txtSelecionarTemas.Text = "Selecionar temas";

                if (TemasSelecionados.Count == 0)
                {
                    txtSelecionarTemas.Text += " - nenhum selecionado";
                    return;
                }

                if (TemasSelecionados.Count == 1)
                {
                    txtSelecionarTemas.Text += " - 1 selecionado";
                    return;
                }

                txtSelecionarTemas.Text += $" - {TemasSelecionados.Count} selecionados";
            }

        }

        private void TxtSelecionarTemas_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(PrineTra.Droid.Activities.TemasSelecionar));

            // All marks are cleared and then re-applied by name from the last result, so the
            // picker opens showing the previous choice; names no longer in the list are skipped.
            TemasParaSelecionar.ForEach(x => { x.Habilitado = false; });

            if (TemasSelecionados != null)
            {
                foreach (var item in TemasSelecionados)
                {
                    if (TemasParaSelecionar.Any(x => x.Nome == item.Nome))
                        TemasParaSelecionar.First(x => x.Nome == item.Nome).Habilitado = item.Habilitado;
                }
            }

            intent.PutExtra("ListaTemas", SerializeData(TemasParaSelecionar));

            StartActivityForResult(intent, 600);
        }

        void StartClicked(Object sender, EventArgs e)
        {
            // Each star's Tag holds its zero-based index as text. Example: tapping the star tagged
            // "2" lights stars 0 to 2, turns off 3 and 4 and sets GrauRisco to 3, so a tap always
            // yields a grade from 1 to 5.
            int rate = int.Parse((((sender as ImageView)).Tag.ToString()));

            for (int i = 0; i < 5; i++)
            {
                stars[i].SetImageDrawable(i <= rate ? GetDrawable(Resource.Drawable.start_on) : GetDrawable(Resource.Drawable.start_off));
            }
            GrauRisco = rate + 1;
        }

        [Java.Interop.Export("SairHome")]
        public void SairHome(View view)
        {
            // Opens MainActivity, reports OK to any caller and closes this screen.
            StartActivity(typeof(MainActivity));
            SetResult(Result.Ok);
            Finish();
        }

        [Java.Interop.Export("SaveRate")]
        public async void SaveRate(View view)
        {
            // Checks run in this order; the first failure shows its alert and stops. A GrauRisco
            // of 0 means no star was tapped, and whitespace-only text counts as empty.
            if (GrauRisco == 0)
            {
                Alert("Atenção", "Selecione um grau de risco.");
                return;
            }

            if (txtIntervencao.Text.Trim().Length == 0)
            {
                Alert("Atenção", "Você precisa descrever a intervenção utilizada.");
                return;
            }

            if (txtParecer.Text.Trim().Length == 0)
            {
                Alert("Atenção", "Você precisa descrever o parecer.");
                return;
            }

            if (txtQueixaInicial.Text.Trim().Length == 0)
            {
                Alert("Atenção", "Você precisa descrever a queixa inicial.");
                return;
            }

            if (TemasSelecionados == null || TemasSelecionados.Count() == 0)
            {
                Alert("Atenção", "Você precisa selecionar pelo menos um tema.");
                return;
            }

            if (ckbNecessitaIntervenca.Checked && string.IsNullOrEmpty(EspecialidadeSelecionada))
            {
                Alert("Atenção", "Você precisa selecionar uma especialidade.");
                return;
            }

            // Each text field is cut to its first 500 characters and written back to the view
            // before sending.
            if (txtIntervencao.Text.Length > 500)
            {
                txtIntervencao.Text = txtIntervencao.Text.Substring(0, 500);
            }

            if (txtParecer.Text.Length > 500)
            {
                txtParecer.Text = txtParecer.Text.Substring(0, 500);
            }

            if (txtQueixaInicial.Text.Length > 500)
            {
                txtQueixaInicial.Text = txtQueixaInicial.Text.Substring(0, 500);
            }


            // Chosen names are mapped back to ids through the loaded lists: an unmatched specialty
            // leaves the id at 0 and an unmatched theme is left out of TemasId.
            int EspecialidadeMedicaId = 0;
            List<int> TemasId = new List<int>();

            if (ckbNecessitaIntervenca.Checked && !string.IsNullOrEmpty(EspecialidadeSelecionada))
            {
                if (EspecialidadeMedicas.Any(x => x.Nome == EspecialidadeSelecionada))
                {
                    EspecialidadeMedicaId = EspecialidadeMedicas.First(x => x.Nome == EspecialidadeSelecionada).Id;
                }
            }

            foreach (var temaSelecionado in TemasSelecionados)
            {
                if (Temas.Any(a => a.Nome == temaSelecionado.Nome))
                {
                    TemasId.Add(Temas.First(x => x.Nome == temaSelecionado.Nome).Id);
                }
            }

            ShowLoading();

            // On success the thank-you alert's callback leaves through SairHome; otherwise the
            // error goes to ProcessError.
            var result = await PsicologoAPI.Instance.AvaliarVideoChamada(AgendaAtendimentoId, txtQueixaInicial.Text, txtParecer.Text, txtIntervencao.Text,
                        GrauRisco, ckbContinuarAtendimento.Checked, ckbNecessitaIntervenca.Checked, EspecialidadeMedicaId, TemasId);

            HideLoading();

            if (result.Success)
            {
                Alert("Obrigada", "Sua avaliação foi enviada com sucesso.", () =>
                 {
                     SairHome(view);
                 });
                return;
            }

            ProcessError(result.Error);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

    }
}
