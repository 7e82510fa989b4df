/*
 * Binder that hands a bound client the PedidosService instance that created it, with an IsBound
 * flag that the connection and the service set.
 */
using Android.OS;

namespace PrineTra.Droid.Services
{
    public class PedidoServiceBinder : Binder
    {
        #region Constructor

        protected PedidosService service;

        public PedidosService Service {
            get {
                return this.service;
            }
        }

        public bool IsBound { get; set; }

        public PedidoServiceBinder(PedidosService service) {
            this.service = service;
        }
        #endregion
    }
}
