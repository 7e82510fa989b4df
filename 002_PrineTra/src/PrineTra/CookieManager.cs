/*
 * Holds one process-wide CookieContainer through a shared instance, so separate HttpRest clients
 * can reuse the same cookies.
 */
using System.Net;

namespace PrineTra
{
    public class CookieManager
    {
        static CookieManager _instance = new CookieManager();
        public static CookieManager Instance
        {
            get
            {
                return _instance;
            }
        }

        public CookieContainer Cookies { get; set; }
    }
}
