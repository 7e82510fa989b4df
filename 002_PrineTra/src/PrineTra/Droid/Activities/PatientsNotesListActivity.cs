/*
 * Reuses PatientsListActivity's patient list, swapping in a note-add icon for each row and
 * overriding the item click.
 */
using Android.App;


namespace PrineTra.Droid.Activities
{
    [Activity(Label = "PatientsNotesListActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class PatientsNotesListActivity : PatientsListActivity
    {
        protected override int CellIcon => Resource.Drawable.ic_note_add_black_24dp;

        protected override void ItemClicked(int index)
        {
            var patient = Patients[index];
        }
    }
}
