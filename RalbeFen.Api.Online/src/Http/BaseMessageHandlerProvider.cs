/*
 * Supplies an HttpMessageHandler, reusing the Handler property when a subclass has set it and
 * otherwise calling the subclass's Create implementation.
 */
using System.Net.Http;

namespace RalbeFen.Api.Online.Http
{
    public abstract class BaseMessageHandlerProvider : IHttpMessageHandlerProvider
    {
        protected HttpMessageHandler Handler { get; set; }

        public HttpMessageHandler GetOrCreate()
        {
            return Handler ?? Create();
        }

        public abstract HttpMessageHandler Create();
    }
}
