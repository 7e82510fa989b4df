// Stands in for the backend's service classes: what every family of handlers shares (the store,
// the caller's account, the billing switch).
using System;

namespace Server
{
    abstract class Familia
    {
        protected readonly BackendServer Srv;

        protected Familia(BackendServer srv)
        {
            Srv = srv;
        }

        protected Store Store => Srv.Store;

        public abstract void Registrar();

        protected static Paciente Paciente(Pedido p)
        {
            return p.Conta as Paciente ?? throw new Erro("Operação disponível apenas para pacientes.");
        }

        protected static Profissional Profissional(Pedido p)
        {
            return p.Conta as Profissional ?? throw new Erro("Operação disponível apenas para profissionais.");
        }

        /// <summary>
        /// Billing: the stand-in declines every charge unless a test has switched approval on.
        /// </summary>
        protected void Cobrar()
        {
            if (!Srv.ApprovePayments)
                throw new Erro("Pagamento não aprovado pela operadora. Verifique os dados ou tente outra forma de pagamento.");
        }

        protected const string Ok = "ok";
    }
}
