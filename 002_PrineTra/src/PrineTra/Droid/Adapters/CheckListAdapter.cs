/*
 * Binds ChecklistAtendimento items to CheckListCell views through the shared CustomViewAdapter
 * base and raises each cell's ActionChoosed again as PatientActionChoosed. The handler attaches in
 * DidCreateCell, so each cell is wired once when it is created, not each time it is reused.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Adapters
{
    public class CheckListAdapter : Ralnevex.UI.CustomViewAdapter<CheckListCell, ChecklistAtendimento>
    {
        public event EventHandler<CheckListCell.PatientAction> PatientActionChoosed;


        public CheckListAdapter(Context context, ChecklistAtendimento[] values) : base(context, values)
        {
            DidCreateCell += CellCreated;
            WillShowView += ShowView;
        }

        private void ShowView(object sender, CheckListCell e)
        {
        }

        private void CellCreated(object sender, CheckListCell e)
        {
            e.ActionChoosed += CellActionChoosed;
        }

        private void CellActionChoosed(object sender, CheckListCell.PatientAction e)
        {
            // The cell is passed on as sender, so listeners can tell which row raised the action.
            PatientActionChoosed?.Invoke(sender, e);
        }
    }
}
