using System.Threading.Tasks;
using Ralnevex.Network;

namespace PrineTra
{
    /// <summary>
    /// Help centre: categories and questions with their answers, for patients or professionals.
    /// Handlers of the app's API host under Modules/Suporte/, answering ApiResult envelopes.
    /// </summary>
    public class SupportApi : PrineTraRestService
    {
        private static readonly object _syncLock = new object();
        private static volatile SupportApi _instance;

        private SupportApi()
        {
        }

        public static SupportApi Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new SupportApi();
                    }
                }

                return _instance;
            }
        }

        protected override string ApiPath => "Modules/Suporte/";

        public async Task<ServiceResult<SupportCategory[]>> GetCategories(bool isPaciente)
        {
            return await Get<SupportCategory[]>($"LerCategorias.ashx?isPaciente={(isPaciente ? "true" : "false")}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
        }

        /// <summary>
        /// Categoria 0 asks for the questions of every category.
        /// </summary>
        public async Task<ServiceResult<SupportItem[]>> GetSupportItens(int categoria, bool isPaciente)
        {
            return await Get<SupportItem[]>($"LerItens.ashx?categoria={categoria}&isPaciente={(isPaciente ? "true" : "false")}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
        }
    }
}
