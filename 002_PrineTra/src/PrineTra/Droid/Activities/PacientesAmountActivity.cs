/*
 * Lets a psychologist pick the maximum number of patients from fixed steps of five. It shows the
 * current value from PsicologoAPI and passes each pick the user makes to the base screen's
 * ChangeAmount.
 */
using Android.App;
using Android.Widget;
using Ralnevex;
using Ralnevex.UI;
using System;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Número de Pacientes", Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PacientesAmountActivity : PatientsAmountScreen
    {
        bool loading = false;

        int[] options = new[] { 5, 10, 15, 20, 25, 30, 35, 40 };

        [FromLayout]
        Spinner spNumbers;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            spNumbers.ItemSelected += SpNumbers_ItemSelected;
            LoadData();
        }

        private void SpNumbers_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The programmatic SetSelection in ReloadData also raises ItemSelected, and the
            // loading flag swallows that one event so the stored value is not sent back as a
            // change.
            if (loading)
            {
                loading = false;
                return;
            }
            ChangeAmount(options[e.Position]);
        }

        protected override void ReloadData()
        {
            loading = true;
            if (spNumbers.Adapter == null)
            {
                var adapter = new ArrayAdapter<int>(this, Resource.Layout.simple_list_item, options);
                spNumbers.Adapter = adapter;
            }
            // Maps the stored maximum to a spinner index. 20 gives 20/5-1 = 3 (option 20); 12
            // rounds down to index 1 (option 10); 0 gives -1, clamped to 0; 100 gives 19, clamped
            // to 7 (option 40).
            var index = Math.Max(0, Math.Min((PsicologoAPI.Instance.Info.QtdMaximoPacientes / 5) - 1, options.Length - 1));
            spNumbers.SetSelection(index);
        }
    }
}
