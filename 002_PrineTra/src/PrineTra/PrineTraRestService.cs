using Newtonsoft.Json.Linq;
using Ralnevex.Network;

namespace PrineTra
{
    /// <summary>
    /// REST client of the app's own API host. Every instance sends through the one download manager
    /// given to Init at start-up (Manager, an HttpRest, carries the session id). Handlers answer an
    /// ApiResult envelope: DefaultConverter returns its Data, or throws ApiException with its Error.
    /// </summary>
    public abstract class PrineTraRestService : RestService
    {
        public static IDownloadManager Manager { get; private set; }

        /// <summary>
        /// Must run before the first service is built, since each passes Manager to its base.
        /// </summary>
        public static void Init(IDownloadManager manager)
        {
            Manager = manager;
        }

        protected PrineTraRestService() : base(Manager)
        {
        }

        protected override string RestUrl => AppStyle.ApiUrl;

        protected override T DefaultConverter<T>(JToken token)
        {
            var result = token.ToObject<ApiResult<T>>();
            if (result.Error != null)
                throw new ApiException(result.Error);
            return result.Data;
        }
    }

    /// <summary>
    /// The same service under the name used before the rename; it adds nothing.
    /// </summary>
    public abstract class OrienteMeRestService : PrineTraRestService
    {
    }
}
