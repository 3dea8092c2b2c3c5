/*
 * Contract for supplying an HttpMessageHandler, either reused through GetOrCreate or newly built
 * through Create.
 */
using System.Net.Http;

namespace RalbeFen.Api.Online.Http
{
    public interface IHttpMessageHandlerProvider
    {
        HttpMessageHandler GetOrCreate();

        HttpMessageHandler Create();
    }
}
