/*
 * Defines the HTTP layer's contract: token handling plus GET, form POST, JSON POST, JSON PUT and
 * DELETE calls. Each call takes a relative path from Const, a cancellation token and a request
 * name, along with optional headers, cache config and date-format choice. Every call except delete
 * returns ApiBaseModel<T>.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;

namespace RalbeFen.Api.Online.Core
{
    public interface IApiRequest
    {
        void SetToken(string accessToken);
        string GetClientId();
        string GetAccessToken();

        /// <summary>
        /// Only GetAsync and PostJsonAsync take useHttp; GET query values come as a string
        /// dictionary.
        /// </summary>
        Task<ApiBaseModel<T>> GetAsync<T>(string method,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> parameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true,
            bool useHttp = false);

        /// <summary>
        /// Here the parameters dictionary is required and comes before the token, while the JSON
        /// variants take an object body and optional urlParameters.
        /// </summary>
        Task<ApiBaseModel<T>> PostAsync<T>(string method,
            Dictionary<string, string> parameters, CancellationToken token, string apiRequestName,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true);

        Task<ApiBaseModel<T>> PostJsonAsync<T>(string method, object data,
            CancellationToken token, string apiRequestName,
            Dictionary<string, string> urlParameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useHttp = false,
            bool useTFormatDate = true,
            bool needsAuth = true);

        Task<ApiBaseModel<T>> PutJsonAsync<T>(string method, object data, CancellationToken token,
            string apiRequestName, 
            Dictionary<string, string> urlParameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true);

        /// <summary>
        /// Returns no model and takes no cache config. urlParameters follows useTFormatDate here,
        /// so positional callers must keep that order.
        /// </summary>
        Task DeleteJsonAsync(string method, CancellationToken token, string apiRequestName,
            Dictionary<string, string> additionalHeaders = null,
            bool useTFormatDate = true, Dictionary<string, string> urlParameters = null, bool needsAuth = true);
    }
}
