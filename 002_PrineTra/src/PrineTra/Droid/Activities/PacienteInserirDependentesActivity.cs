/*
 * Registers a dependent. Phone and CPF fields are re-masked on every edit, and the birth date is
 * filled from a date picker opened by MyFocusChangeListener. The spinner position gives the
 * relationship code (position × 10 + 10) and shows an extra text field for the last option. On
 * submit each field is validated in turn, the phone and CPF are reduced to digits, and
 * InserirDependente is called. Success returns to PacienteListaDependentesActivity.
 */
using System;
using System.Globalization;
using System.Security;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Ralnevex.Network;
using Ralnevex.UI;
using PrineTra.Droid.Listeners;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Cadastrar Dependentes", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PacienteInserirDependentesActivity : BaseActivity
    {
        /// <summary>
        /// Index order defines the codes: 0→10, 1→20, 2→30, 3→40, 4 ("Outros")→50. Index 4 also
        /// reveals txtOutroGrau.
        /// </summary>
        string[] options = new string[] { "Cônjuge", "Companheiro(a)", "Filho(a)", "Depedente Legal", "Outros" };
        private int TipoSelecioado = 10;

        [FromLayout]
        private EditText txtNomeCompleto;
        [FromLayout]
        private EditText txtTelefone;
        [FromLayout]
        private EditText txtCPF;
        [FromLayout]
        private EditText txtEmail;
        [FromLayout]
        private EditText txtDataNascimento;
        [FromLayout]
        private EditText txtOutroGrau;
        [FromLayout]
        private Button btnProsseguir;

        bool loading;

        [FromLayout]
        private Spinner spTipo;

        /// <summary>
        /// One listener instance is both the focus listener of the date field and the source of
        /// OnDateSelected, and it holds the picked date.
        /// </summary>
        MyFocusChangeListener foco = new MyFocusChangeListener();

        protected override void ViewDidCreated()
        {
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            // 14 characters fit a fully masked phone such as "(11)98765-4321"; the phone keyboard
            // limits typing to dial characters.
            txtTelefone.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(14) });
            txtTelefone.InputType = Android.Text.InputTypes.ClassPhone;
            txtTelefone.AfterTextChanged += EditText_AfterTextChanged;

            // 14 characters fit a masked CPF "123.456.789-01"; the phone keyboard type gives a
            // numeric pad that can type digits.
            txtCPF.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(14) });
            txtCPF.InputType = Android.Text.InputTypes.ClassPhone;
            txtCPF.AfterTextChanged += EditTextCPF_AfterTextChanged;

            // 10 characters fit dd/MM/yyyy; focus opens the picker, which writes the date through
            // Foco_OnDateSelected.
            txtDataNascimento.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(10) });
            txtDataNascimento.InputType = Android.Text.InputTypes.ClassNumber;
            txtDataNascimento.OnFocusChangeListener = foco;

            foco.OnDateSelected += Foco_OnDateSelected;

            if (spTipo.Adapter == null)
            {
                var adapter = new ArrayAdapter<string>(this, Resource.Layout.drop_down_item, this.options);
                this.spTipo.Adapter = adapter;
            }

            this.spTipo.ItemSelected += SpNumbers_ItemSelected;
            this.spTipo.SetSelection(0);


            btnProsseguir.Click += BtnProsseguir_Click;
        }

        private void Foco_OnDateSelected(object sender, EventArgs e)
        {
            txtDataNascimento.Text = foco.DataSelecionada;
        }

        private void EditTextCPF_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            string text = e.Editable.ToString();

            // The handler detaches before assigning Text, because the assignment would otherwise
            // fire this handler again. It reattaches afterwards, and the cursor is moved to the
            // end of the new text.
            txtCPF.AfterTextChanged -= EditTextCPF_AfterTextChanged;

            string numbers = CPFValueConverter(text);

            txtCPF.Text = numbers;
            txtCPF.SetSelection(numbers.Length);

            txtCPF.AfterTextChanged += EditTextCPF_AfterTextChanged;
        }

        /// <summary>
        /// Strips non-digits and re-inserts dots and a dash by length. For example, "1234" becomes
        /// "123.4", "1234567" becomes "123.456.7" and "12345678901" becomes "123.456.789-01".
        /// </summary>
        private static string CPFValueConverter(string text)
        {
            string numbers = Regex.Replace(text, @"\D", "");

            if (numbers.Length <= 3)
            {
                return numbers;
            }
            else if (numbers.Length <= 6)
            {
                return $"{numbers.Substring(0, 3)}.{numbers.Substring(3)}";
            }
            else if (numbers.Length <= 9)
            {
                return $"{numbers.Substring(0, 3)}.{numbers.Substring(3, 3)}.{numbers.Substring(6)}";
            }
            else
            {
                return $"{numbers.Substring(0, 3)}.{numbers.Substring(3, 3)}.{numbers.Substring(6, 3)}-{numbers.Substring(9)}";
            }
        }

        private void EditText_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            string text = e.Editable.ToString();

            // Same detach–assign–reattach pattern as the CPF field, keeping the mask from
            // recursing.
            txtTelefone.AfterTextChanged -= EditText_AfterTextChanged;

            string numbers = PhoneNumberValueConverter(text);

            txtTelefone.Text = numbers;
            txtTelefone.SetSelection(numbers.Length);

            txtTelefone.AfterTextChanged += EditText_AfterTextChanged;
        }
        private static string PhoneNumberValueConverter(string text)
        {
            // With 1 or 2 digits only the opening parenthesis is added; with none the field stays
            // empty. "1198765432" becomes "(11)98765-432".
            string numbers = Regex.Replace(text, @"\D", "");

            if (numbers.Length <= 2)
            {
                return numbers.Length == 0 ? "" : $"({numbers}";
            }
            else if (numbers.Length <= 7)
            {
                // From 3 to 7 digits, the first two go inside parentheses and the rest follow
                // unbroken; "11987" becomes "(11)987".
                return $"({numbers.Substring(0, 2)}){numbers.Substring(2)}";
            }
            else
            {
                // From 8 digits on, a dash follows the fifth digit after the area code;
                // "11987654321" becomes "(11)98765-4321".
                return $"({numbers.Substring(0, 2)}){numbers.Substring(2, 5)}-{numbers.Substring(7)}";
            }
        }

        void SpNumbers_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (loading)
            {
                loading = false;
                return;
            }

            // Index 4 is the fifth option, "Outros".
            var totalGrupos = 4;

            int position = e.Position;
            txtOutroGrau.Visibility = position == totalGrupos ? ViewStates.Visible : ViewStates.Gone;

            // For example, position 2 ("Filho(a)") gives 30.
            this.TipoSelecioado = (position * 10) + 10;


        }

        async void BtnProsseguir_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNomeCompleto.Text))
            {
                this.Alert("Atenção", "Informe o nome do dependente.");
                return;
            }

            if (string.IsNullOrEmpty(txtTelefone.Text))
            {
                this.Alert("Atenção", "Informe o telefone do dependente.");
                return;
            }

            if (string.IsNullOrEmpty(txtCPF.Text))
            {
                this.Alert("Atenção", "Informe o CPF do dependente.");
                return;
            }

            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                this.Alert("Atenção", "Informe o email do dependente.");
                return;
            }
            if (!Android.Util.Patterns.EmailAddress.Matcher(txtEmail.Text).Matches())
            {
                this.Alert("Atenção", "Informe um email válido.");
                return;
            }

            if (string.IsNullOrEmpty(txtDataNascimento.Text))
            {
                this.Alert("Atenção", "Informe a data de nascimento do dependente.");
                return;
            }

            // The picker writes dd/MM/yyyy, but typed text is parsed too. Impossible dates such as
            // "31/02/2020" fail here with the same message as an empty field.
            if (!DateTime.TryParseExact(txtDataNascimento.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date))
            {
                this.Alert("Atenção", "Informe a data de nascimento do dependente.");
                return;
            }

            // The other-relation text is required only when the code equals GrauParentesco.Outros.
            if (TipoSelecioado == (int)GrauParentesco.Outros && string.IsNullOrEmpty(txtOutroGrau.Text))
            {
                this.Alert("Atenção", "Informe o outro grau de parentesco.");
                return;
            }

            // _telefone holds the CPF digits and _telefoneValue the phone digits; they are passed
            // in that order below.
            string _telefone = Regex.Replace(txtCPF.Text, @"\D", "");
            string _telefoneValue = Regex.Replace(txtTelefone.Text, @"\D", "");

            ShowLoading();

            var result = await PacienteAPI.Instance.InserirDependente(txtEmail.Text, _telefone, txtNomeCompleto.Text, date, this.TipoSelecioado, txtOutroGrau.Text, _telefoneValue);

            HideLoading();

            if (result.Success == true)
            {
                this.Alert("Parabéns", "Seu cadastro foi realizado com sucesso.",
                    delegate
                    {
                        // Goes back to the list; the list's OnNewIntent reloads when an existing
                        // instance is reused.
                        var intent = new Intent(this, typeof(PacienteListaDependentesActivity));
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

            btnProsseguir.Click -= BtnProsseguir_Click;
            // Detaches the click and spinner handlers; the text and date handlers stay attached.
            spTipo.ItemSelected -= SpNumbers_ItemSelected;
        }
    }
}
