/*
 * Collects an emergency contact: name, phone, relationship and an optional note. The spinner
 * position is translated into a relationship code kept in TipoSelecioado. On submit, name and
 * phone must be non-empty before IncluirDadosContatoEmergencia is called. On success, the
 * patient's MyInfo is marked as having the contact filled, and the app returns to MainActivity
 * with the activities above it cleared.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Ralnevex.Network;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Contato de Emergência", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PacienteContatoEmergenciaActivity : BaseActivity
    {
        /// <summary>
        /// Order matters: SpNumbers_ItemSelected maps index 0 to code 10, 1 to 20 and any other
        /// index to 30.
        /// </summary>
        string[] options = new string[] { "Cônjuge/Companheiro", "Familiar", "Amigo" };
        /// <summary>
        /// Starts at 10, the code for the first option, so submitting without touching the spinner
        /// sends 10.
        /// </summary>
        private int TipoSelecioado = 10;

        [FromLayout]
        private EditText txtNomeContato;
        [FromLayout]
        private EditText txtTelefoneContato;
        [FromLayout]
        private EditText txtObs;
        [FromLayout]
        private Button btnProsseguir;

        /// <summary>
        /// While true, the next selection event is swallowed and the flag is reset, so exactly one
        /// event is skipped.
        /// </summary>
        bool loading;

        [FromLayout]
        private Spinner spTipo;

        protected override void ViewDidCreated()
        {
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Caps the phone at 11 characters. No mask is applied here, so the raw typed text is
            // what gets sent.
            txtTelefoneContato.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(11) });
            txtTelefoneContato.InputType = Android.Text.InputTypes.ClassPhone;

            // Builds the adapter only if the layout has none, so an existing adapter is kept.
            if (spTipo.Adapter == null)
            {
                var adapter = new ArrayAdapter<string>(this, Resource.Layout.drop_down_item, this.options);
                this.spTipo.Adapter = adapter;
            }

            this.spTipo.ItemSelected += SpNumbers_ItemSelected;
            // Selecting 0 after the handler is attached lets a selection event set the code for
            // the first option.
            this.spTipo.SetSelection(0);


            btnProsseguir.Click += BtnProsseguir_Click;
        }

        void SpNumbers_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (loading)
            {
                loading = false;
                return;
            }

            int position = e.Position;
            // For example, choosing "Amigo" (position 2) falls to default and sets 30.
            switch (position)
            {
                case 0:
                    this.TipoSelecioado = 10;
                    break;
                case 1:
                    this.TipoSelecioado = 20;
                    break;
                default:
                    this.TipoSelecioado = 30;
                    break;
            }


        }

        async void BtnProsseguir_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected; whitespace passes. The note field txtObs is never
            // validated.
            if (string.IsNullOrEmpty(txtNomeContato.Text))
            {
                this.Alert("Atenção", "Informe o nome do contato.");
                return;
            }

            if (string.IsNullOrEmpty(txtTelefoneContato.Text))
            {
                this.Alert("Atenção", "Informe o telefone do contato.");
                return;
            }

            
            ShowLoading();

            var result = await PacienteAPI.Instance.IncluirDadosContatoEmergencia(txtNomeContato.Text, txtTelefoneContato.Text, TipoSelecioado, txtObs.Text);

            HideLoading();

            if (result.Success == true)
            {
                this.Alert("Parabéns", "Seu cadastro de contato emergencial foi realizado com sucesso.",
                    delegate
                    {
                        // Marks the cached patient info so code reading
                        // ContatoEmergencialPreenchido sees the contact as filled.
                        PacienteAPI.Instance.MyInfo.ContatoEmergencialPreenchido = true;

                        var intent = new Intent(this, typeof(MainActivity));
                        // With ClearTop and SingleTop, an existing MainActivity in the task is
                        // brought forward and the activities above it are removed; the "EXIT"
                        // extra goes with it.
                        intent.AddFlags(ActivityFlags.SingleTop);
                        intent.AddFlags(ActivityFlags.ClearTop);
                        intent.AddFlags(ActivityFlags.NewTask);
                        intent.PutExtra("EXIT", true);
                        this.StartActivity(intent);

                      

                        this.SetResult(Result.Ok);
                        this.Finish();


                    });
            }
            else
                this.ProcessError(result.Error);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Detaches the click handler that ViewDidCreated attached.
            btnProsseguir.Click -= BtnProsseguir_Click;
        }
    }
}
