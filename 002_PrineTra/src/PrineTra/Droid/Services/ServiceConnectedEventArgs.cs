/*
 * Event data for PedidoServiceConnection.ServiceConnected, carrying the raw binder the system
 * delivered.
 */
using Android.OS;
using System;

namespace PrineTra.Droid.Services
{
    public class ServiceConnectedEventArgs : EventArgs
    {
        #region properties

        public IBinder Binder { get; set; }
        #endregion
        #region Methods

        public ServiceConnectedEventArgs() {
        }
        #endregion
    }
}
