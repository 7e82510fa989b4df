using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Core.Droid.Modules.Professions.Screens;
using Ralnevex.Settings;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// Log in with e-mail or CPF and password (saved credentials log in at once) or ask for a new
    /// password. A first access goes through the tutorial; a patient with more than one care area
    /// then picks one; everyone else lands on the home screen.
    /// </summary>
    [Activity(Label = "Entrar", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class LoginActivity : LoginScreen
    {
        [FromLayout] private EditText etEmail;
        [FromLayout] private EditText etCPF;
        [FromLayout] private EditText etPassword;
        [FromLayout] private CheckBox cbCPF;
        [FromLayout] private Button btLogin;
        [FromLayout] private TextView tvForgotPassword;

        public override string User { get => etEmail.Text; set => etEmail.Text = value; }
        public override string Password { get => etPassword.Text; set => etPassword.Text = value; }
        public override string CPF { get => etCPF.Text; set => etCPF.Text = value; }

        public override bool LoginWithEmail
        {
            get => !cbCPF.Checked;
            set => cbCPF.Checked = !value;
        }

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();

            cbCPF.CheckedChange += (sender, e) => ShowLoginField();
            btLogin.Click += new SingleClick(async (sender, e) => await Login()).Click;
            tvForgotPassword.Click += new SingleClick((sender, e) => ForgotPassword()).Click;
            LoggedIn += GoAhead;
            ShowLoginField();

            if (AppSettings.Contains("EMAILACESSO"))
                User = AppSettings.GetString("EMAILACESSO");

            // With an access code set for this user the stored password may be the one
            // ManageCodeScreen encrypted with the code, so no login starts with it: the user types it.
            var codigoDeAcesso = AppSettings.Contains("ACCESSCODE") && AppSettings.GetString("ACCESSUSER") == User;
            if (!string.IsNullOrEmpty(User) && AppSettings.Contains("ACCESSPASS") && !codigoDeAcesso)
            {
                Password = AppSettings.GetString("ACCESSPASS");
                await Login();
            }
        }

        private void ShowLoginField()
        {
            etEmail.Visibility = LoginWithEmail ? ViewStates.Visible : ViewStates.Gone;
            etCPF.Visibility = LoginWithEmail ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// The tutorials set FIRSTACCESS once seen; the patient's tutorial itself leads to the
        /// profession picker.
        /// </summary>
        private void GoAhead(object sender, EventArgs e)
        {
            Type next = typeof(MainActivity);
            if (!AppSettings.Contains("FIRSTACCESS"))
            {
                next = AccountAPI.Instance.LoggedUser.IsPacient ? typeof(TutorialActivity) : typeof(TutorialPsicoActivity);
            }
            else if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                var profissoes = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis;
                if (profissoes.Count > 1)
                {
                    next = typeof(ProfessionSelectorActivity);
                }
                else
                {
                    WhiteLabelConfiguration.CurrentProfession = profissoes.FirstOrDefault(p => p.Id == WhiteLabelConfiguration.ProfissaoId) ?? profissoes.FirstOrDefault();
                }
            }

            var intent = new Intent(this, next);
            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            StartActivity(intent);
            Finish();
        }
    }
}
