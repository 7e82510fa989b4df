/*
 * Runs the code screen in remove mode with the title "Desativar Código". Input handling and
 * closing after removal come from CodeManagerActivity.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;

namespace PrineTra.Droid.Activities
{
    [Activity(Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class RemoveCodeActivity : CodeManagerActivity
    {
		protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            this.Title = "Desativar Código";
            this.StartSteps(ManageCodeScreen.CodeAction.Remove);
        }
    }
}
