/*
 * Lists PatientRate entries and puts a grey calendar icon on each cell. LoadData starts on
 * creation. ReloadData builds a new adapter from Rates and hooks CellCreated to it. The adapter is
 * disposed in OnDestroy.
 */
using Android.App;
using Android.Runtime;

using Android.Webkit;
using Android.Widget;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Avaliações", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class RatesListActivity : RatesListScreen
    {
        protected override void ViewDidCreated()
        {
            this.LoadData();
        }

        protected override void ReloadData()
        {
            var adapter = new SimpleCellAdapter<PatientRate>(this, this.Rates);
            adapter.DidCreateCell += this.CellCreated;
            this.Adapter = adapter;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            this.Adapter?.Dispose();
        }

        protected override void ItemClicked(int index)
        {
            var item = this.Rates[index];
        }

        private void CellCreated(object sender, Android.Views.View vw)
        {
            var cell = vw as SimpleCell<PatientRate>;
            // The activity's GetDrawable is tried first, and ContextCompat loads the same drawable
            // if it throws.
            try
            {
                cell.ChangeIcon(this.GetDrawable(Resource.Drawable.calendario_cinza));
            }
            catch
            {
                cell.ChangeIcon(AndroidX.Core.Content.ContextCompat.GetDrawable(this, Resource.Drawable.calendario_cinza));
            }
        }
    }
}
