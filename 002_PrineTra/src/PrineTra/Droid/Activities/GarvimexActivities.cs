/*
 * Two patient screens live here. One rates the selected professional with one to five stars plus a
 * written review. The other collects a postal address and either generates a bank slip for a plan
 * or switches the payment method. Each screen reads fields bound through [FromLayout] and
 * validates them in a save handler the layout calls by its [Export] name. It then calls
 * PacienteAPI between ShowLoading and HideLoading and ends with an alert whose callback finishes
 * the screen. Server failures go to ProcessError in every branch.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Webkit;
using Ralnevex.Settings;
using Ralnevex.UI;
using Newtonsoft.Json;
using PrineTra.Droid.Adapters;
using System;
using Core.Droid;
using Android.Text;
using Ralnevex.Network;
using Java.Interop;
using Java.Util;
using Android.Net;
using PrineTra.Droid.Activities;
using UIScrollView = Android.Widget.ScrollView;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// Rating screen for PacienteAPI.Instance.Doctor. The score lives in aval and the review text
    /// in etRate, and both must be set before SaveRate sends anything.
    /// </summary>
    [Activity(Label = "Avaliar Profissional", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RateDoctor : BaseActivity
    {
        [FromLayout] PrineTra.Droid.Views.DoctorView vwDoctor;
        [FromLayout] private EditText etRate;
        [FromLayout] private LinearLayout llStars;
        /// <summary>
        /// Filled from llStars in ViewDidCreated and indexed by a star's zero-based position, so
        /// the layout must hold at most five children, all ImageViews.
        /// </summary>
        ImageView[] stars;
        /// <summary>
        /// Chosen score from 1 to 5. A value of 0 means no star has been tapped yet, and SaveRate
        /// rejects it.
        /// </summary>
        int aval = 0;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
            vwDoctor.Doctor = PacienteAPI.Instance.Doctor;

            stars = new ImageView[5];

            // Each star is made clickable and lit. All stars start lit while aval stays 0, so a
            // full row on screen does not count as a rating until a star is tapped.
            for (int i = 0; i < llStars.ChildCount; i++)
            {
                ImageView v = llStars.GetChildAt(i) as ImageView;
                stars[i] = v;
                v.Clickable = true;
                // StartClicked reads the tapped star's Tag, so each child must carry its own index
                // as its Tag.
                v.Click += new SingleClick(StartClicked).Click;
                stars[i].SetImageDrawable(this.GetDrawable(Resource.Drawable.StarOn));
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            foreach (var item in stars)
            {
                item.Dispose();
            }
        }

        /// <summary>
        /// Lights every star up to and including the tapped one and stores the one-based score.
        /// Example: Tag "2" gives pos 2, so stars 0 to 2 turn on, 3 and 4 turn off, and aval
        /// becomes 3.
        /// </summary>
        void StartClicked(object sender, EventArgs e)
        {
            // Tag must parse as an integer from 0 to 4, because the loop below always repeats five
            // times and writes through the stars array.
            int pos = int.Parse((sender as ImageView).Tag.ToString());
            for (int i = 0; i < 5; i++)
            {
                if (i <= pos)
                {
                    stars[i].SetImageDrawable(this.GetDrawable(Resource.Drawable.StarOn));
                }
                else
                {
                    stars[i].SetImageDrawable(this.GetDrawable(Resource.Drawable.StarOff));
                }
            }
            aval = pos + 1;
        }

        /// <summary>
        /// Checks the score first, then the text, so with both missing only the score alert
        /// appears.
        /// </summary>
        [Export("SaveRate")]
        public async void SaveRate(Android.Views.View view)
        {
            if(aval == 0)
            {
                Alert("Atenção", "Você precisa escolher uma nota.");
                return;
            }
            else if(string.IsNullOrEmpty(etRate.Text))
            {
                Alert("Atenção", "Você precisa escrever uma avaliação.");
                return;
            }
            else
            {
                ShowLoading();
                // The call is awaited, so HideLoading and the result handling run only after the
                // server answers. The arguments are the doctor id, the score, an empty string, the
                // review text and true.
                var res = await PacienteAPI.Instance.RatePsicologoWithShare(PacienteAPI.Instance.Doctor.Id, aval, "", etRate.Text, true);
                HideLoading();
                if(res.Success)
                {
                    // Scores of 4 or 5 get a non-cancelable dialog inviting a Play Store review.
                    // Lower scores get a plain thank-you whose callback finishes the screen.
                    if(aval >= 4)
                    {
                        var alert = new AlertDialog.Builder(this);
                        alert.SetTitle("Obrigada");
                        alert.SetCancelable(false);
                        alert.SetMessage("Avaliação enviada com sucesso! Aproveite e avalie a prinetra na PlayStore. Sua boa avaliação pode ajudar mais pessoas.");
                        alert.SetPositiveButton("Avaliar Agora", (sender, e) =>
                        {
                            try
                            {
                                // The store app's market scheme is tried first. When no app
                                // handles it, StartActivity throws ActivityNotFoundException, and
                                // the catch opens the same listing in a browser instead.
                                Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=br.com.prinetra.android");
                                Intent gotoMarket = new Intent(Intent.ActionView, uri);
                                // NewDocument with MultipleTask opens the store in a task of its
                                // own, and NoHistory keeps that activity out of the history once
                                // the user leaves it.
                                gotoMarket.AddFlags(ActivityFlags.NoHistory | ActivityFlags.NewDocument | ActivityFlags.MultipleTask);
                                this.StartActivity(gotoMarket);

                                // Both buttons finish this screen, so after either choice the
                                // rating screen is gone.
                                Finish();
                            }
                            catch (ActivityNotFoundException ex)
                            {
                                Android.Net.Uri uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=br.com.prinetra.android");
                                this.StartActivity(new Intent(Intent.ActionView, uri));
                                Android.Util.Log.Debug("PrineTra", ex.Message);

                                Finish();
                            }
                        });
                        alert.SetNegativeButton("Não, obrigado.", (sender, e) =>
                        {
                            Finish();
                        });

                        // Show is posted to the UI thread. An exception from it is caught and
                        // ignored, and in that case no dialog appears and the screen stays open.
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                alert.Show();
                            }
                            catch
                            {

                            }
                        });
                    }
                    else
                    {
                        Alert("Obrigada", "Avaliação enviada com sucesso", Finish);
                    }
                }
                else
                {
                    ProcessError(res.Error);
                }
            }
        }

    }

    /// <summary>
    /// Address form for bank-slip payment with three modes chosen in ViewDidCreated: credit plan
    /// (Plano), regular plan (PlanoNormal), or, with neither, a switch of payment method. SaveClick
    /// follows the same order of checks.
    /// </summary>
    [Activity(Theme = "@style/AppThemeWithTitle", Label = "Pagar Com Boleto", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PatientsPayWithBankSlipActivity : BaseActivity
    {
        [FromLayout]
        TextView tvPlanoValor;
        [FromLayout]
        private EditText etCEP;
        [FromLayout]
        private EditText etEndereco;
        [FromLayout]
        private EditText etNumero;
        [FromLayout]
        private EditText etBairro;
        [FromLayout]
        private EditText etEstado;
        [FromLayout]
        private EditText etCidade;
        [FromLayout]
        private EditText etComplemento;
        [FromLayout]
        private Button btSave;

        /// <summary>
        /// Set from the JSON in the "Plano" extra. When both plan extras are present, this one
        /// takes precedence in both the header text and SaveClick.
        /// </summary>
        public PlanoCredito Plano { get; set; }
        public Plan PlanoNormal { get; set; }
        /// <summary>
        /// From the "PromocaoId" extra, 0 when absent. It is passed to both plan payment calls.
        /// </summary>
        public int PromocaoId { get; set; }
        /// <summary>
        /// Sent only with the regular plan payment, and null when the extra is missing.
        /// </summary>
        public string CupomUtilizado { get; set; }

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            var planoSerialized = Intent.GetStringExtra("Plano");
            var planoNormalSerialized = Intent.GetStringExtra("PlanoNormal");
            // A missing or empty extra leaves its property null. Both null selects the third mode.
            if(!string.IsNullOrEmpty(planoSerialized))
            {
                Plano = JsonConvert.DeserializeObject<PlanoCredito>(planoSerialized);
            }

            if(!string.IsNullOrEmpty(planoNormalSerialized))
            {
                PlanoNormal = JsonConvert.DeserializeObject<Plan>(planoNormalSerialized);
            }

            PromocaoId = Intent.GetIntExtra("PromocaoId", 0);
            CupomUtilizado = Intent.GetStringExtra("CupomUtilizado");
            if (Plano != null)
            {
                tvPlanoValor.Text = "Plano: " + Plano.Nome;
            }
            else if(PlanoNormal != null)
            {
                tvPlanoValor.Text = "Plano: " + PlanoNormal.Nome;
            }
            else
            {
                tvPlanoValor.Text = "INFORME SEUS ENDEREÇO PARA O BOLETO";
                // With no plan, saving only switches the payment method, so the button text
                // changes to match.
                btSave.Text = "ALTERAR";
            }

            // CEP is limited to 8 characters with a numeric keyboard, which matches the exact
            // length the lookup below requires. Estado takes 2 characters, typed in capitals.
            etCEP.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(8) });
            etCEP.InputType = Android.Text.InputTypes.ClassNumber;
            etCidade.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(150) });
            etEndereco.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(250) });
            etBairro.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(70) });
            etComplemento.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(100) });
            etEstado.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(2) });
            etEstado.InputType = Android.Text.InputTypes.TextFlagCapCharacters | Android.Text.InputTypes.TextFlagNoSuggestions | Android.Text.InputTypes.ClassText;
            etNumero.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(20) });

            // Prefills the form from the loaded profile address when one exists. Every field stays
            // editable.
            if (PacienteAPI.Instance.MyInfo.Endereco != null)
            {
                var end = PacienteAPI.Instance.MyInfo.Endereco;
                etCEP.Text = end.CEP;
                etCidade.Text = end.Cidade;
                etComplemento.Text = end.Complemento;
                etEndereco.Text = end.Logradouro;
                etEstado.Text = end.Estado;
                etNumero.Text = end.Numero;
                etBairro.Text = end.Bairro;
            }

            // Pressing the keyboard's Search action on the CEP field looks up the address. Only a
            // code of exactly 8 characters triggers the lookup, and only then is the action marked
            // handled, so any other case keeps default handling.
            etCEP.EditorAction += async (sender, args) =>
            {
                if (args.ActionId == Android.Views.InputMethods.ImeAction.Search)
                {
                    if (!string.IsNullOrWhiteSpace(etCEP.Text) && etCEP.Text.Length == 8)
                    {
                        ShowLoading();
                        var res = await GeralAPI.Instance.GetEndereco(etCEP.Text);
                        HideLoading();
                        // A lookup with data fills street, district, city and state, leaves number
                        // and complement untouched, and moves focus to the number field.
                        if (res.Success && res.Data != null)
                        {
                            etBairro.Text = res.Data.Bairro;
                            etCidade.Text = res.Data.Cidade;
                            etEstado.Text = res.Data.Estado;
                            etEndereco.Text = res.Data.Logradouro;
                            etNumero.RequestFocus();
                        }
                        else
                        {
                            ProcessError(res.Error);
                        }

                        args.Handled = true;
                    }
                }
            };

        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Only etCEP, the field holding the EditorAction subscription, is disposed here.
            etCEP?.Dispose();
        }

        /// <summary>
        /// Checks the required fields in screen order and stops at the first empty one with an
        /// alert and focus on that field. Complement is optional. Example: with CEP filled and
        /// Endereco empty, the Endereco alert shows even if later fields are empty too.
        /// </summary>
        [Export("SaveClick")]
        public async void SaveClick(Android.Views.View view)
        {
            if (string.IsNullOrEmpty(etCEP.Text))
            {
                Alert("Atenção", "O Campo CEP deve ser preenchido");
                etCEP.RequestFocus();
                return;
            }

            if (string.IsNullOrEmpty(etEndereco.Text))
            {
                Alert("Atenção", "O Campo Endereco deve ser preenchido");
                etEndereco.RequestFocus();
                return;
            }

            if (string.IsNullOrEmpty(etNumero.Text))
            {
                Alert("Atenção", "O Campo Numero deve ser preenchido");
                etNumero.RequestFocus();
                return;
            }

            if (string.IsNullOrEmpty(etBairro.Text))
            {
                Alert("Atenção", "O Campo bairro deve ser preenchido");
                etBairro.RequestFocus();
                return;
            }
            if (string.IsNullOrEmpty(etEstado.Text))
            {
                Alert("Atenção", "O Campo Estado deve ser preenchido");
                etEstado.RequestFocus();
                return;
            }
            if (string.IsNullOrEmpty(etCidade.Text))
            {
                Alert("Atenção", "O Campo Cidade deve ser preenchido");
                etCidade.RequestFocus();
                return;
            }

            // Credit-plan payment. On success it reloads the patient's info and then opens the
            // video-chat calendar.
            if(Plano != null)
            {
                ShowLoading();
                var res = await PacienteAPI.Instance.PagarVideoChamadaBoleto(Plano.Id, etBairro.Text,
                etCEP.Text, etCidade.Text, etComplemento.Text, etEstado.Text,
                etEndereco.Text, etNumero.Text, PromocaoId);

                HideLoading();

                if (res.Success)
                {
                    ShowLoading();
                    // The patient's info is reloaded under its own loading indicator before the
                    // confirmation alert appears.
                    await PacienteAPI.Instance.LoadMyInfo();
                    HideLoading();
                    Alert("Obrigada", "Boleto gerado com sucesso. Você receberá um email com as instruções para pagamento.", () =>
                    {
                        StartActivity(typeof(PatientsVideoChatCalendarActivity));
                        Finish();
                    });
                }
                else
                {
                    ProcessError(res.Error);
                }
            }
            else if(PlanoNormal != null)
            {
                ShowLoading();
                var res = await PacienteAPI.Instance.PagarBoleto(PlanoNormal.Id, etBairro.Text,
                etCEP.Text, etCidade.Text, etComplemento.Text, etEstado.Text,
                etEndereco.Text, etNumero.Text, PromocaoId, CupomUtilizado);

                HideLoading();

                if (res.Success)
                {
                    ShowLoading();
                    await PacienteAPI.Instance.LoadMyInfo();
                    HideLoading();
                    Alert("Obrigada", "Boleto gerado com sucesso. Você receberá um email com as instruções para pagamento.", () =>
                    {
                        StartActivity(typeof(MainActivity));
                        Finish();
                    });
                }
                else
                {
                    ProcessError(res.Error);
                }
            }
            else
            {
                // Without a plan only the payment method is changed, with 2 and an empty string as
                // arguments. The address fields are validated above but not sent.
                ShowLoading();
                var res = await PacienteAPI.Instance.AlterarFormaPagamento(2, "");
                HideLoading();
                if(res.Success)
                {
                    ShowLoading();
                    await PacienteAPI.Instance.LoadMyInfo();
                    HideLoading();
                    Alert("Obrigada", "Alteração para boleto efetuada com sucesso.", () =>
                    {
                        StartActivity(typeof(MainActivity));
                        Finish();
                    });
                }
                else
                {
                    ProcessError(res.Error);
                }
            }
        }
    }
}
