/*
 * Binds ProfissionalListaPacientes items to PatientCell views and raises each cell's ActionChoosed
 * again as PatientActionChoosed. When built with a DoctorSummary, the same summary is assigned to
 * every cell each time it is shown.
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

    public class PatientListAdapter : Ralnevex.UI.CustomViewAdapter<PatientCell, ProfissionalListaPacientes>
    {
        DoctorSummary _summary;
        public event EventHandler<PatientCell.PatientAction> PatientActionChoosed;


        public PatientListAdapter(Context context, ProfissionalListaPacientes[] values) : base(context, values)
        {
            DidCreateCell += CellCreated;
        }

        /// <summary>
        /// Only this constructor hooks WillShowView; cells from the other constructor never receive
        /// a Summary from this adapter.
        /// </summary>
        public PatientListAdapter(Context context, ProfissionalListaPacientes[] values, DoctorSummary summary) : base(context, values)
        {
            DidCreateCell += CellCreated;
            _summary = summary;
            WillShowView += ShowView;
        }

        private void ShowView(object sender, PatientCell e)
        {
            // Runs on every display, so a recycled cell always carries this adapter's summary.
            e.Summary = _summary;
        }

        private void CellCreated(object sender, PatientCell e)
        {
            // Wired once per created cell, so reused cells do not stack handlers.
            e.ActionChoosed += CellActionChoosed;
        }

        private void CellActionChoosed(object sender, PatientCell.PatientAction e)
        {
            PatientActionChoosed?.Invoke(sender, e);
        }
    }
}
