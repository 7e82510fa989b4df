/*
 * Collects credit card data and, depending on which intent extra arrived, pays a credit plan, pays
 * a regular plan with an optional coupon, or only registers the card with PacienteAPI.
 * ViewDidCreated reads the extras, sets length limits and formats the expiry as mm/aa while the
 * user types. SaveClick then validates the fields one by one and calls the matching API. After any
 * successful call, the patient's own info is reloaded before an alert whose confirmation closes
 * the screen.
 */
using Android.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Ralnevex;
using Ralnevex.UI;
using Newtonsoft.Json;
using PrineTra.Droid.Views;
using System;
using System.Collections.Generic;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Pagar Com Cartão de Crédito", Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PatientsPayWithCredictCardActivity : BaseActivity
    {
        List<string> anos = new List<string>();

        [FromLayout]
        TextView tvPlanoValor;
        [FromLayout]
        EditText etNumeroCartao;
        [FromLayout]
        EditText etCVV;
        [FromLayout]
        EditText etTitular;
        [FromLayout]
        EditText etValidade;
        [FromLayout]
        Button btSave;

        /// <summary>
        /// Set from the Plano extra. When it is non-null, it takes precedence over PlanoNormal in
        /// SaveClick.
        /// </summary>
        public PlanoCredito plano { get; set; }
        public Plan PlanoNormal { get; set; }
        /// <summary>
        /// PromocaoId defaults to 0 when the extra is missing. CupomUtilizado may be null and is
        /// sent only with regular plans.
        /// </summary>
        public int PromocaoId { get; set; }
        public string CupomUtilizado { get; set; }

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            // Plano is checked before PlanoNormal. With neither extra, the screen switches to
            // card-change mode and the button reads ALTERAR.
            if (Intent.GetStringExtra("Plano") != null)
            {
                plano = JsonConvert.DeserializeObject<PlanoCredito>(Intent.GetStringExtra("Plano"));
                tvPlanoValor.Text = "Plano: " + plano.Nome;
            }
            else if (Intent.GetStringExtra("PlanoNormal") != null)
            {
                PlanoNormal = JsonConvert.DeserializeObject<Plan>(Intent.GetStringExtra("PlanoNormal"));
                tvPlanoValor.Text = "Plano: " + PlanoNormal.Nome;
            }
            else
            {
                tvPlanoValor.Text = "INFORME OS DADOS DE SEU CARTÃO DE CRÉDITO";
                btSave.Text = "ALTERAR";
            }

            PromocaoId = Intent.GetIntExtra("PromocaoId", 0);
            CupomUtilizado = Intent.GetStringExtra("CupomUtilizado");

            // anos is filled with MM/yyyy strings, one per month, from the current month up to
            // about ten years ahead.
            var dt = DateTime.Now.AddYears(10);
            for (DateTime date = DateTime.Now; date <= dt; date = date.AddMonths(1))
            {
                anos.Add(date.ToString("MM/yyyy"));
            }

            // Length caps are 150 for the holder, 4 for the CVV, 20 for the card number and 5 for
            // the expiry, the exact length of mm/aa. The numeric input types bring up a number
            // keypad.
            etTitular.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(150) });

            etCVV.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(4) });
            etCVV.InputType = InputTypes.ClassNumber;

            etNumeroCartao.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(20) });
            etNumeroCartao.InputType = InputTypes.ClassNumber;

            etValidade.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(5) });
            etValidade.InputType = InputTypes.ClassNumber;

            etValidade.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>((o, e) =>
            {
                // After the second digit a slash is appended, so typing 0 then 5 gives "05/". A
                // change starting at index 2 means the user deleted the slash, so "05/" going back
                // to "05" is not refilled.
                if (etValidade.Length() == 2 && e.Start != 2)
                {
                    etValidade.Append("/");
                }
                else if (etValidade.Length() > 2 && etValidade.Text.IndexOf('/') == -1)
                {
                    // Text longer than two characters with no slash, such as a pasted "0526", gets
                    // a slash inserted at index 2 ("05/26"), and the cursor moves to the end. The
                    // new text already contains a slash, so the handler does not fire again.
                    etValidade.Text = etValidade.Text.Insert(2, "/");
                    etValidade.SetSelection(etValidade.Text.Length);
                }
            });
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Only the expiry field, which carries the inline TextChanged handler, is disposed
            // here.
            etValidade?.Dispose();
        }

        [Java.Interop.Export("SaveClick")]
        public async void SaveClick(View view)
        {
            // Fields are checked in screen order, and only the first failing one is reported and
            // focused.
            if (string.IsNullOrEmpty(etNumeroCartao.Text))
            {
                Alert("Atenção", "O Campo Número do Cartão deve ser preenchido");
                etNumeroCartao.RequestFocus();
                return;
            }
            if (string.IsNullOrEmpty(etCVV.Text))
            {
                Alert("Atenção", "O Campo CVV deve ser preenchido");
                etCVV.RequestFocus();
                return;
            }
            if (string.IsNullOrEmpty(etTitular.Text))
            {
                Alert("Atenção", "O Campo Titular deve ser preenchido");
                etTitular.RequestFocus();
                return;
            }

            if (string.IsNullOrEmpty(etValidade.Text))
            {
                Alert("Atenção", "Validade deve ser preenchido");
                etValidade.RequestFocus();
                return;
            }
            if (!etValidade.Text.Contains("/"))
            {
                Alert("Atenção", "Validade deve ser preenchida no formato mm/aa");
                etValidade.RequestFocus();
                return;
            }
            // The split must give exactly two numeric parts, so "05/26" passes while "05/2/6" and
            // "ab/26" are rejected.
            var arrValidade = etValidade.Text.Split('/');
            if (arrValidade.Length != 2)
            {
                Alert("Atenção", "Validade deve ser preenchida no formato mm/aa");
                etValidade.RequestFocus();
                return;
            }

            int month;
            if (!int.TryParse(arrValidade[0], out month))
            {
                Alert("Atenção", "Validade deve ser preenchida no formato mm/aa");
                etValidade.RequestFocus();
                return;
            }
            int year;
            if (!int.TryParse(arrValidade[1], out year))
            {
                Alert("Atenção", "Validade deve ser preenchida no formato mm/aa");
                etValidade.RequestFocus();
                return;
            }

            // The month must lie between 1 and 12.
            if (month > 12)
            {
                Alert("Atenção", "Mês deve ser menor que 12");
                etValidade.RequestFocus();
                return;
            }
            if (month < 1)
            {
                Alert("Atenção", "Mês deve ser maior que 1");
                etValidade.RequestFocus();
                return;
            }
            // The two-digit year is read as 20yy and must not be earlier than the current year.
            // Only the year is compared, not the month; a year part of 24, for example, is checked
            // as 2024 against DateTime.Now.Year.
            if (2000 + year < DateTime.Now.Year)
            {
                Alert("Atenção", $"Ano deve ser maior ou igual {DateTime.Now.Year - 2000}");
                etValidade.RequestFocus();
                return;
            }

            if (plano != null)
            {
                ShowLoading();

                // Month and year go to the API as the raw strings from the split, such as "05" and
                // "26", not as the parsed ints.
                var result = await PacienteAPI.Instance.PagarVideoChamadaCartao(
                    plano.Id,
                    etTitular.Text,
                    etNumeroCartao.Text,
                    etCVV.Text,
                    arrValidade[0],
                    arrValidade[1],
                    PromocaoId);

                HideLoading();

                // The profile is reloaded under its own loading indicator before the alert, and
                // the alert's callback closes the screen.
                if (result.Success)
                {
                    ShowLoading();
                    await PacienteAPI.Instance.LoadMyInfo();
                    HideLoading();
                    Alert("Obrigada", "Pagamento com cartão enviado com sucesso.", () =>
                    {
                        Finish();
                    });
                }
                else
                {
                    ProcessError(result.Error);
                }
            }
            else if (PlanoNormal != null)
            {
                // The regular-plan route is the only one that sends the coupon.
                ShowLoading();

                var result = await PacienteAPI.Instance.PagarCartao(
                    PlanoNormal.Id,
                    etTitular.Text,
                    etNumeroCartao.Text,
                    etCVV.Text,
                    arrValidade[0],
                    arrValidade[1],
                    PromocaoId,
                    CupomUtilizado);

                HideLoading();

                if (result.Success)
                {
                    ShowLoading();
                    await PacienteAPI.Instance.LoadMyInfo();
                    HideLoading();
                    Alert("Parabéns", "Pagamento com cartão enviado com sucesso.", () =>
                    {
                        Finish();
                    });
                }
                else
                {
                    ProcessError(result.Error);
                }
            }
            else
            {
                // Card-change mode creates only a card token; no plan or promotion is sent.
                ShowLoading();

                var result = await PacienteAPI.Instance.CriarTokenCartao(
                    etTitular.Text,
                    etNumeroCartao.Text,
                    etCVV.Text,
                    arrValidade[0],
                    arrValidade[1]);

                HideLoading();

                if (result.Success)
                {
                    ShowLoading();
                    await PacienteAPI.Instance.LoadMyInfo();
                    HideLoading();

                    Alert("Obrigada", "Alteração para cartão de crédito efetuada com sucesso.", () =>
                    {
                        Finish();
                    });
                }
                else
                {
                    ProcessError(result.Error);
                }
            }
        }
    }
}
