/*
 * Screen base whose two helpers request and validate the patient token, wrapping each call with
 * the loading indicator. They return the raw ServiceResult, so the subclass decides how to report
 * success or failure.
 */
using System;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class ConfirmarDadosPlanoSaudeScreen : BaseActivity
    {
        public string Senha { get; set; }

        protected async System.Threading.Tasks.Task<ServiceResult<string>> SolicitarToken()
        {
            ShowLoading();
            var res = await PacienteAPI.Instance.SolicitarToken();
            HideLoading();
            return res;
        }

        /// <summary>
        /// The password is taken from the senha argument, not from the Senha property, so callers
        /// must pass it themselves.
        /// </summary>
        protected async System.Threading.Tasks.Task<ServiceResult<string>> ValidarToken(string token, string senha)
        {
            ShowLoading();
            var res = await PacienteAPI.Instance.ValidarToken(token, senha);
            HideLoading();
            return res;
        }
    }
}
