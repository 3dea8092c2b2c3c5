using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace RalbeFen.Api.Online.Core
{
    /// <summary>
    /// Single entry point for all backend calls. The method argument is a path relative to the
    /// configured host.
    /// </summary>
    public interface IApiRequest
    {
        /// <summary>
        /// GET API request.
        /// </summary>
        /// <param name="method">AKA API endpoint/service</param>
        /// <param name="apiRequestName">Name for identification of request in logs</param>
        Task<ApiBaseModel<T>> GetAsync<T>(
            string method,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> parameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true,
            bool useHttp = false);

        /// <summary>
        /// POST API request.
        /// </summary>
        /// <param name="method">AKA API endpoint/service</param>
        /// <param name="apiRequestName">Name for identification of request in logs</param>
        Task<ApiBaseModel<T>> PostAsync<T>(
            string method,
            Dictionary<string, string> parameters,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true);

        /// <summary>
        /// POST API request with json-object as content. Additional GET (=URL) parameters can be passed to urlParameters param.
        /// </summary>
        /// <param name="method">AKA API endpoint/service</param>
        /// <param name="data">Object that should be send with request</param>
        /// <param name="apiRequestName">Name for identification of request in logs</param>
        /// <param name="urlParameters">Additional GET(=URL) parameters</param>
        Task<ApiBaseModel<T>> PostJsonAsync<T>(
            string method,
            object data,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> urlParameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useHttp = false,
            bool useTFormatDate = true,
            bool needsAuth = true);

        /// <summary>
        /// PUT API request with json-object as content. Additional GET (=URL) parameters can be passed to urlParameters param.
        /// </summary>
        /// <param name="method">AKA API endpoint/service</param>
        /// <param name="data">Object that should be send with request</param>
        /// <param name="apiRequestName">Name for identification of request in logs</param>
        /// <param name="urlParameters">Additional GET(=URL) parameters</param>
        Task<ApiBaseModel<T>> PutJsonAsync<T>(
            string method,
            object data,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> urlParameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true);

        /// <summary>
        /// DELETE API request. Additional GET (=URL) parameters can be passed to urlParameters param.
        /// </summary>
        /// <param name="method">AKA API endpoint/service</param>
        /// <param name="apiRequestName">Name for identification of request in logs</param>
        /// <param name="urlParameters">Additional GET(=URL) parameters</param>
        Task DeleteJsonAsync(
            string method,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> additionalHeaders = null,
            bool useTFormatDate = true,
            Dictionary<string, string> urlParameters = null,
            bool needsAuth = true);

        /// <summary>
        /// This is the client id from the service configuration, not from the token.
        /// </summary>
        string GetClientId();
        string GetAccessToken();
        /// <summary>
        /// The token set here is added as a Bearer header to every later request that needs auth.
        /// </summary>
        void SetToken(string accessToken);
    }
}
