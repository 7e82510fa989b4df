/*
 * Tracks a binding to PedidosService. When the system reports the connection and the returned
 * binder is a PedidoServiceBinder, it stores the binder, marks it bound, raises ServiceConnected
 * and then starts the service's timed checks. Disconnection clears the flag.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Java.Lang;
using System;
using System.Security.Principal;

namespace PrineTra.Droid.Services
{
    public class PedidoServiceConnection : Java.Lang.Object, IServiceConnection
    {
        #region Properties

        protected PedidoServiceBinder binder;

        public PedidoServiceBinder Binder {
            get {
                return this.binder;
            }
            set {
                this.binder = value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Starts with an empty handler so it can be raised without a null check when nobody has
        /// subscribed.
        /// </summary>
        public event EventHandler<ServiceConnectedEventArgs> ServiceConnected = delegate { };

        #endregion

        #region Constructor

        public PedidoServiceConnection(PedidoServiceBinder binder) {

            if (binder != null) {
                this.binder = binder;
            }
        }

        #endregion

        #region IServiceConnection methods

        public void OnServiceConnected(ComponentName name, IBinder service) {

            // Any other kind of binder fails the cast and the call is ignored, leaving any binder
            // passed to the constructor in place.
            PedidoServiceBinder serviceBinder = service as PedidoServiceBinder;
            if (serviceBinder != null) {
                this.binder = serviceBinder;
                this.binder.IsBound = true;
                Log.Debug("ServiceConnection", "OnServiceConnected Called");

                ServiceConnected(this, new ServiceConnectedEventArgs() { Binder = service });
                serviceBinder.Service.StartPedidoServiceUpdates();
            }
        }

        public void OnServiceDisconnected(ComponentName name) {
            this.binder.IsBound = false;
            Log.Debug("ServiceConnection", "Service unbound");
        }

        #endregion
    }
}
