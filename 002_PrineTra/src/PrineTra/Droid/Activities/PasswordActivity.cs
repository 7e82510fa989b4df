/*
 * Change-password form that passes the current, new and confirmation texts to the base screen's
 * ChangePassword, and clears all three fields when the base screen calls PasswordChanged.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Ralnevex;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Senha", Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PasswordActivity : PasswordScreen
    {
        [FromLayout]
        EditText etPassword;
        [FromLayout]
        EditText etNewPassword;
        [FromLayout]
        EditText etConfirm;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void PasswordChanged()
        {
            etPassword.Text = "";
            etNewPassword.Text = "";
            etConfirm.Text = "";
        }

        [Java.Interop.Export("SaveClick")]
        public void SaveClick(View view)
        {
            ChangePassword(etPassword.Text, etNewPassword.Text, etConfirm.Text);
        }
    }
}
