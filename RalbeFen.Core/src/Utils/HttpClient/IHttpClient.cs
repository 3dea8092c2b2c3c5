/*
 * Abstracts one asynchronous HTTP POST of content to a URI and returns the raw response message.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace RalbeFen.Core.Utils.HttpClient
{
    public interface IHttpClient
    {
        Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content);
    }
}
