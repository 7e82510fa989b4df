/*
 * Lists the payment statements provided by DemonstrativoScreen and opens the chosen one's URL
 * outside the app. ViewDidCreated runs the base setup and then LoadData. ReloadData builds a new
 * adapter over Demonstrativos, and ItemClicked indexes that same array.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;
using PrineTra.Droid;
using PrineTra;
using Android.Net;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Demonstrativos de Pagamento", Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class DemostrativoActibity : DemonstrativoScreen
    {
        #region BaseActivity        
        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            LoadData();
        }

        protected override void ReloadData()
        {
            // A fresh adapter is built on every reload rather than the existing one being updated.
            Adapter = new CustomViewAdapter<DemonstrativoCell, Demonstrativo>(this, Demonstrativos);
        }
        #endregion

        protected override void ItemClicked(int index)
        {
            var demonstrativo = Demonstrativos[index];

            // An ActionView intent with the statement's URL lets Android choose an app, such as a
            // browser, to open it.
            Intent i = new Intent(Intent.ActionView, Android.Net.Uri.Parse(demonstrativo.Url));
            StartActivity(i);
        }
    }
}
