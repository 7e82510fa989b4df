/*
 * Collects a reason when a patient cancels a plan or turns off automatic renewal, then sends it to
 * the server. The "Tipo" and "Valor" intent extras read in ViewDidCreated choose the path. With
 * Tipo "Recorrencia", Salvar calls AlterarRecorrenciaMotivo; otherwise it calls CancelPlan with
 * Valor and then LoadMyInfo. Layout buttons call SaveRate with their tag as the reason code: tags
 * 30 and 32 first ask for free text through PerguntarCodigos, and the others save at once. Salvar
 * sets salvo only after the user closes the success alert, and SaveRate reads it to decide whether
 * to open the store page.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Ralnevex.UI;
using Android.Views;
using Android.Views.InputMethods;
using Java.Interop;
using Ralnevex.Settings;
using System;
using Android.Content;
using Android.Util;
using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Motivo Cancelamento", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PacienteMotivoCancelamentoActivity : BaseActivity
    {
        [FromLayout]
        Button btnRenovacaoAuto;
        [FromLayout]
        TextView tvMessage;

        /// <summary>
        /// Set by Salvar: true only after the success alert's callback has run; it stays false when
        /// a call fails.
        /// </summary>
        private bool salvo;

        public string Tipo { get; set; }

        public int Valor { get; set; }

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // A missing extra gives null, which differs from "Recorrencia" and so follows the
            // plan-cancellation path.
            Tipo = Intent.GetStringExtra("Tipo");

            // This is 0 when the extra is absent; it is passed to CancelPlan.
            Valor = Intent.GetIntExtra("Valor", 0);

            // The auto-renewal button is shown only in the recurrence flow.
            if(Tipo != "Recorrencia")
            {
                btnRenovacaoAuto.Visibility = ViewStates.Gone;
            }

            btnRenovacaoAuto.Text = "Prefiro usar a prinetra sem renovação automática".ToUpper();

            tvMessage.Text = "Obrigado por usar a prinetra.\nPoderia nos informar o motivo do cancelamento? Sua opinião é muito importante para nós.";
        }

        /// <summary>
        /// Export makes the method visible to Java, so a layout onClick named SaveRate reaches it.
        /// </summary>
        [Export("SaveRate")]
        public async void SaveRate(View view)
        {
            // The sender must be a Button with a Tag; the tag string is the reason code sent to
            // the server.
            string tag = ((view as Button).Tag).ToString();

            if (tag == "30" || tag == "32")
            {
                if (tag == "30")
                {
                    PerguntarCodigos(tag, "Qual seu motivo?");
                }
                else
                {
                    PerguntarCodigos(tag, "Relate seus problemas");
                }
            }
            else
            {
                // These tags are saved with an empty reason text.
                await Salvar(tag);

                // Tags 31 and 34 also send the user to the store page after a successful save.
                if ((tag == "31" || tag == "34") && salvo) //codigo para avaliar
                {
                    try
                    {
                        // The market: URI opens the store app; if no activity handles it,
                        // ActivityNotFoundException falls back to the web store page.
                        var uri = Android.Net.Uri.Parse("market://details?id=br.com.prinetra.android");
                        var myAppLinkToMarket = new Intent(Intent.ActionView, uri);
                        // NoHistory keeps the launched store activity out of the history stack.
                        myAppLinkToMarket.AddFlags(ActivityFlags.NoHistory | ActivityFlags.ClearWhenTaskReset | ActivityFlags.MultipleTask);
                        StartActivity(myAppLinkToMarket);
                        Finish();
                    }
                    catch (ActivityNotFoundException e)
                    {
                        var uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=br.com.prinetra.android");
                        StartActivity(new Intent(Intent.ActionView, uri));
                        Log.Debug("PrineTra", e.Message);
                        Finish();
                    }
                }
            }

        }

        /// <summary>
        /// The valor code is passed on to Salvar, and pergunta becomes the dialog title.
        /// </summary>
        public void PerguntarCodigos(string valor, string pergunta)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            EditText userInput = new EditText(this);
            var text = pergunta;
            userInput.InputType = Android.Text.InputTypes.ClassText;
            userInput.SetMaxLines(4);
            alert.SetTitle(text);
            // The dialog cannot be cancelled, so it closes only through its two buttons.
            alert.SetCancelable(false);
            alert.SetView(userInput);

            // Set up the buttons
            alert.SetPositiveButton("Enviar", async (sender, e) =>
            {
                // Empty input reopens the same dialog. Text under 5 characters shows an alert and
                // does not reopen it, so "ruim" (4) is rejected while "ruim!" (5) is saved.
                if (!string.IsNullOrEmpty(userInput.Text))
                {
                    var args = userInput.Text;

                    if (args.Length >= 5)
                    {
                        HideKeyboard(userInput);

                        await Salvar(valor, args);
                    }
                    else
                    {
                        Alert("Atenção", "Seu motivo precisa ter no mínimo 5 caracteres.");
                    }
                }
                else
                {
                    HideKeyboard(userInput);

                    PerguntarCodigos(valor, pergunta);
                }
            });

            alert.SetNegativeButton("Cancelar", (sender, e) =>
            {
                HideKeyboard(userInput);
            });

            alert.Show();

            // Focus and the soft keyboard are requested right after showing the dialog so typing
            // can start at once.
            ShowKeyboard(userInput);
        }

        private void ShowKeyboard(EditText userInput)
        {
            userInput.RequestFocus();

            var inputMethodManager = (InputMethodManager)GetSystemService(InputMethodService);
            inputMethodManager.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
        }

        private void HideKeyboard(EditText userInput)
        {
            var inputMethodManager = (InputMethodManager)GetSystemService(InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(userInput.WindowToken, HideSoftInputFlags.None);
        }

        public async Task Salvar(string codigo, string motivo = "")
        {
            // Reset first so any failed call leaves salvo false.
            salvo = false;

            if (Tipo == "Recorrencia")
            {
                ShowLoading();

                var result = await PacienteAPI.Instance.AlterarRecorrenciaMotivo(false, codigo, motivo);
                HideLoading();

                if (!result.Success)
                {
                    ProcessError(result.Error);
                    return;
                }

                // The TaskCompletionSource holds Salvar until the user closes the alert; its
                // callback navigates, finishes and then completes the task, so salvo turns true
                // only at that point.
                var concluido = new TaskCompletionSource<bool>();
                Alert("Atenção", "Sua solicitação foi efetuada com sucesso!", () =>
                {
                    // The cached flag is updated locally rather than reloaded from the server.
                    PacienteAPI.Instance.MyInfo.RecorrenciaAtiva = false;

                    StartActivity(typeof(AvaliacaoPlataformaPsicoActivity));
                    Finish();
                    concluido.TrySetResult(true);
                });

                salvo = await concluido.Task;
                return;
            }

            ShowLoading();

            // After a successful cancel, LoadMyInfo refreshes the user's info before the success
            // alert; a failure at either step shows the error and leaves salvo false.
            var resultCancel = await PacienteAPI.Instance.CancelPlan(Valor, codigo, motivo);
            HideLoading();

            if (resultCancel.Success)
            {
                ShowLoading();
                var loadInfo = await PacienteAPI.Instance.LoadMyInfo();
                HideLoading();

                if (loadInfo.Success)
                {
                    var concluido = new TaskCompletionSource<bool>();
                    Alert("Obrigada", "Plano cancelado com sucesso!", () =>
                    {
                        StartActivity(typeof(AvaliacaoPlataformaPsicoActivity));
                        Finish();
                        concluido.TrySetResult(true);
                    });
                    salvo = await concluido.Task;
                }
                else
                {
                    ProcessError(loadInfo.Error);
                }
            }
            else
            {
                ProcessError(resultCancel.Error);
            }
        }
    }
}
