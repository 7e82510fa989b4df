/*
 * Binds Dependentes items to DependenteCell views through CustomViewAdapter and raises each cell's
 * ActionChoosed again as PatientActionChoosed. The subscription is made once per created cell in
 * DidCreateCell.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PrineTra;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Adapters
{

    public class DependentesListAdapter : Ralnevex.UI.CustomViewAdapter<DependenteCell, Dependentes>
    {
        public event EventHandler<DependenteCell.PatientAction> PatientActionChoosed;


        public DependentesListAdapter(Context context, Dependentes[] values) : base(context, values)
        {
            DidCreateCell += CellCreated;
        }

        private void CellCreated(object sender, DependenteCell e)
        {
            e.ActionChoosed += CellActionChoosed;
        }

        private void CellActionChoosed(object sender, DependenteCell.PatientAction e)
        {
            // Passes the originating cell on as sender.
            PatientActionChoosed?.Invoke(sender, e);
        }
    }
}
