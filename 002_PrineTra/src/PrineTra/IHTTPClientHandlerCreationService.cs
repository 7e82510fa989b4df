/*
 * Lets each platform supply the HttpClientHandler that GetInsecureHandler returns.
 */
using System.Net.Http;

namespace PrineTra
{
    public interface IHTTPClientHandlerCreationService
    {
        HttpClientHandler GetInsecureHandler();
    }
}
