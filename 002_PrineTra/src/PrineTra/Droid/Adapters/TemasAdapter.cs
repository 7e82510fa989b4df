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
        /// Subscribes on each display of the cell; recycled cells accumulate handlers, so the event
        /// may be raised more than once per toggle.
        /// </summary>
        private void ShowView(object sender, TemasSelecionar.TemaCell e)
        {
            e.SwitchChanged += CellActionChoosed;
        }

        private void CellCreated(object sender, TemasSelecionar.TemaCell e)
        {
        }

        private void CellActionChoosed(object sender, TipoNotificacoes e)
        {
            NotificationActionChoosed?.Invoke(sender, e);
        }
    }
}
