/*
 * Binds NotPaciente items to NotPacienteCell views and raises each cell's SwitchChanged again as
 * NotificationActionChoosed, carrying the TipoNotificacoes value. The subscription happens in
 * WillShowView rather than at creation, so the creation handler has nothing to do.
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

    public class NotificacoesAdapter : Ralnevex.UI.CustomViewAdapter<NotPacienteCell, NotPaciente>
    {
        public event EventHandler<TipoNotificacoes> NotificationActionChoosed;


        public NotificacoesAdapter(Context context, NotPaciente[] values) : base(context, values)
        {
            DidCreateCell += CellCreated;
            WillShowView += ShowView;
        }

       

        /// <summary>
        /// This subscribes every time a cell is shown, removing any earlier subscription first,
        /// so one switch change raises NotificationActionChoosed once.
        /// </summary>
        private void ShowView(object sender, NotPacienteCell e)
        {
            e.SwitchChanged -= CellActionChoosed;
            e.SwitchChanged += CellActionChoosed;
        }

        private void CellCreated(object sender, NotPacienteCell e)
        {
        }

        private void CellActionChoosed(object sender, TipoNotificacoes e)
        {
            // Passes the originating cell on as sender along with the notification type.
            NotificationActionChoosed?.Invoke(sender, e);
        }
    }
}
