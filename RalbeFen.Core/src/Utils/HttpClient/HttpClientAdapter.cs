/*
 * Exposes an HttpClient, built on a handler from IHttpMessageHandlerProvider, through the
 * IHttpClient interface.
 */
using System.Net.Http;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Http;

namespace RalbeFen.Core.Utils.HttpClient
{
    public class HttpClientAdapter : System.Net.Http.HttpClient, IHttpClient
    {
        /// <summary>
        /// Passing false means disposing this client does not dispose the handler obtained from the
        /// provider.
        /// </summary>
        public HttpClientAdapter(IHttpMessageHandlerProvider handlerProvider) :
            base(handlerProvider.GetOrCreate(), false)
        {
        }

        Task<HttpResponseMessage> IHttpClient.PostAsync(string requestUri, HttpContent content)
        {
            return PostAsync(requestUri, content);
        }
    }
}
