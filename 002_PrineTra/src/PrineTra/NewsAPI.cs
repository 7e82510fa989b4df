/*
 * Exposes the news list through one lazily created PrineTraRestService client. GetNews reads
 * Listar.ashx under the Modules/Avisos/ path and returns NewsCategory entries through the base
 * Get.
 */
using Ralnevex.Network;
using Newtonsoft.Json.Linq;
using PrineTra;
using System;
using System.Threading.Tasks;

namespace PrineTra
{
    public class NewsAPI : PrineTraRestService
    {
        private static readonly object _syncLock = new object();
        private static volatile NewsAPI _instance;
        private NewsAPI()
        {
        }

        public static NewsAPI Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                // Rechecked inside the lock so that concurrent first reads build only one client.
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new NewsAPI();
                    }
                }

                return _instance;
            }
        }
        protected override string ApiPath => "Modules/Avisos/";

        public async Task<ServiceResult<NewsCategory[]>> GetNews()
        {
            var response = await Get<NewsCategory[]>("Listar.ashx");
            return response;
        }
    }
}
