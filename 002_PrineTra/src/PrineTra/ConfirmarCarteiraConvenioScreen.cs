/*
 * Wraps PacienteAPI.ValidarCarteiraConvenio in the loading indicator, always passing true as the
 * fourth argument. It returns the raw ServiceResult, so the caller handles errors itself.
 */
using Ralnevex.Network;
using System.Threading.Tasks;

namespace PrineTra
{
    public abstract class ConfirmarCarteiraConvenioScreen : BaseActivity
    {
		protected async Task<ServiceResult<string>> ValidarCarteiraConvenio(string carteiraConvenio, int empresaId, string nome)
		{
			ShowLoading();

            var result = await PacienteAPI.Instance.ValidarCarteiraConvenio(carteiraConvenio, empresaId, nome, true);

			HideLoading();
            return result;
		}
    }
}
