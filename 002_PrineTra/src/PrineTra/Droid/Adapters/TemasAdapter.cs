/*
 * Binds TemasSelecionar.TemaSelecionar items to TemaCell views and raises each cell's
 * SwitchChanged again as NotificationActionChoosed with a TipoNotificacoes value. The subscription
 * is refreshed each time a cell is shown, so the creation handler stays empty.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PrineTra.Droid.Activities;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Adapters
{

    public class TemasAdapter : Ralnevex.UI.CustomViewAdapter<TemasSelecionar.TemaCell, TemasSelecionar.TemaSelecionar>
    {
        public event EventHandler<TipoNotificacoes> NotificationActionChoosed;


        public TemasAdapter(Context context, TemasSelecionar.TemaSelecionar[] values) : base(context, values)
        {
            DidCreateCell += CellCreated;
            WillShowView += ShowView;
        }

       

        /// <summary>
        /// Subscribes on each display of the cell; any earlier subscription is removed first so
        /// recycled cells hold a single handler.
        /// </summary>
        private void ShowView(object sender, TemasSelecionar.TemaCell e)
        {
            e.SwitchChanged -= CellActionChoosed;
            e.SwitchChanged += CellActionChoosed;
        }

        private void CellCreated(object sender, TemasSelecionar.TemaCell e)
        {
        }

        private void CellActionChoosed(object sender, TipoNotificacoes e)
        {
            // The originating cell is passed on as sender.
            NotificationActionChoosed?.Invoke(sender, e);
        }
    }
}
