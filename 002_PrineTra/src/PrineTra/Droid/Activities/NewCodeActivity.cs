/*
 * Starts the code screen in register mode. The title is "Alterar Código" when a stored access code
 * belongs to the logged-in user's email, and "Ativar Código" otherwise.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;

namespace PrineTra.Droid.Activities
{
    [Activity(Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class NewCodeActivity : CodeManagerActivity
    {
		protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            this.Title = Ralnevex.Settings.AppSettings.Contains("ACCESSCODE") && Ralnevex.Settings.AppSettings.GetString("ACCESSUSER") == AccountAPI.Instance.LoggedUser.Email ? "Alterar Código" : "Ativar Código";
            this.StartSteps(ManageCodeScreen.CodeAction.Register);
        }
    }
}
