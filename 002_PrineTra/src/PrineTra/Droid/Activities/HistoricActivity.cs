/*
 * Lets the patient choose how long history is kept. The spinner offers keep-always, 30, 60 and 90
 * days, Reload selects the entry matching PacienteAPI's QtdDiasApagarHistorico, and SaveClick
 * stores the choice through SaveValue.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.Network;
using Ralnevex.UI;
using static Android.Views.ViewGroup;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Histórico",
        Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class HistoricActivity : HistoricScreen
    {
        [FromLayout]
        Spinner spNumbers;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            spNumbers.Adapter = new ArrayAdapter<string>(this, Resource.Layout.support_simple_spinner_dropdown_item, new string[] { "Sempre Manter", "30 dias", "60 dias", "90 dias" });


            LoadData();
        }

        [Java.Interop.Export("SaveClick")]
        public void SaveClick(View view)
        {
            // Position times 30 gives the day count: "60 dias" at position 2 saves 60, and "Sempre
            // Manter" at position 0 saves 0.
            SaveValue(spNumbers.SelectedItemPosition * 30);
        }

        protected override void Reload()
        {
            var value = PacienteAPI.Instance.MyInfo.QtdDiasApagarHistorico;

            // Values other than 30, 60 or 90, such as 45, fall to default and select "Sempre
            // Manter".
            switch(value)
            {
                case 0:
                default:
                    this.spNumbers.SetSelection(0);
                    break;
                case 30:
                    this.spNumbers.SetSelection(1);
                    break;
                case 60:
                    this.spNumbers.SetSelection(2);
                    break;
                case 90:
                    this.spNumbers.SetSelection(3);
                    break;
            }
        }
    }
}
