/*
 * Sends REST calls to one configured API host and wraps each result, together with its cache key,
 * in an ApiBaseModel. Each public method stores the JSON date-format flag and resolves a cache
 * config. It then builds the Uri from the host and endpoint path and hands off to a private
 * Uri-based overload, which encodes the body and calls RequestInternal. RequestInternal checks
 * maintenance-mode blocking and returns fresh cached data when there is any; otherwise it sends
 * the request through one lazily created HttpClient. It then reports timing to analytics, parses
 * the response and caches any non-default result. The host settings and message handler are fixed
 * once, in the constructor.
 */
using RalbeFen.Api.Online.Analytics;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Utils.Helpers;
using RalbeFen.Utils.Interfaces;
using IHttpMessageHandlerProvider = RalbeFen.Api.Online.Http.IHttpMessageHandlerProvider;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using AuthenticationHeaderValue = System.Net.Http.Headers.AuthenticationHeaderValue;
using System.Threading;

namespace RalbeFen.Api.Online.Core
{
    /// <summary>
    /// Implements IApiRequest. One instance keeps one HttpClient, one access token and one
    /// date-format flag, and every call made through it shares them.
    /// </summary>
    public class ApiRequest : IApiRequest
    {
        /// <summary>
        /// Header name under which the host's API key goes out on every request built by
        /// CreateRequestMessage.
        /// </summary>
        public const string X_API_KEY = "X-Api-Key";
        /// <summary>
        /// Turns the Uri, plus the body for POST, into MD5 cache keys in GetKeyForCache.
        /// </summary>
        private readonly IMD5Crypto _cryptoUtils;
        private readonly ICacheService _cacheService;
        private readonly IApiAnalyticsService _apiAnalyticsService;
        private readonly IHttpMessageHandlerProvider _handlerProvider;
        private readonly IApiService _apiService;
        private readonly IPlatformUtils _platformUtils;
        /// <summary>
        /// Hashes the device id with SHA-256 when the host is built, so the X-OPL-Device header
        /// carries the hash rather than the raw id.
        /// </summary>
        private readonly ICryptoService _cryptoService;

        /// <summary>
        /// Assigned in the constructor; supplies the base host, API key, client id and the values
        /// of the X-OPL headers.
        /// </summary>
        private ApiRequestHost _host;
        /// <summary>
        /// Memoized by GetDefaultHttpMessageHandler, so the provider is asked for a handler at most
        /// once per instance.
        /// </summary>
        private HttpMessageHandler _httpClientHandler;
        /// <summary>
        /// Created on the first RequestInternal call from _host.HttpMessageHandler and reused for
        /// every later request.
        /// </summary>
        private HttpClient _client;
        /// <summary>
        /// Holds the bearer token given to SetToken; CreateRequestMessage reads it again for each
        /// request.
        /// </summary>
        private readonly AuthorizationContainer _tokenContainer = new AuthorizationContainer();
        /// <summary>
        /// JSON settings that put a T between the date and the time. Both settings objects leave
        /// null properties out of the output.
        /// </summary>
        private readonly JsonSerializerSettings _jsonSerializerSettingsT = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, DateFormatString = "yyyy-MM-ddTHH:mm:ss" };
        /// <summary>
        /// Same as the settings above, but with a space between the date and the time; used when
        /// _useTFormatDate is false.
        /// </summary>
        private readonly JsonSerializerSettings _jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, DateFormatString = "yyyy-MM-dd HH:mm:ss" };

        /// <summary>
        /// Written by each public request method and read later by CreateContent, so a JSON body
        /// uses the value from the call that set it last.
        /// </summary>
        private bool _useTFormatDate = true;

        public ApiRequest(IMD5Crypto cryptoUtils,
            ICacheService cacheService,
            IApiAnalyticsService apiAnalyticsService,
            IHttpMessageHandlerProvider httpMessageHandlerProvider,
            IApiService apiService,
            IPlatformUtils platformUtils,
            ICryptoService cryptoService)
        {
            _cryptoUtils = cryptoUtils;
            _cacheService = cacheService;
            _apiAnalyticsService = apiAnalyticsService;
            _handlerProvider = httpMessageHandlerProvider;
            _apiService = apiService;
            _platformUtils = platformUtils;
            _cryptoService = cryptoService;
            // Must run after every dependency is assigned, because it reads the api service,
            // platform utils, crypto service and handler provider.
            ConfigureAndSetRequestHost();
        }

        public string GetClientId()
        {
            return _host.ClientId;
        }

        public string GetAccessToken()
        {
            return _tokenContainer.AccessToken;
        }

        /// <summary>
        /// Asks the cache service for a remote cache config for apiRequestName, passes useHttp to
        /// GetUri, and leaves adding query parameters to the private overload.
        /// </summary>
        public Task<ApiBaseModel<T>> GetAsync<T>(
            string method,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> parameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true,
            bool useHttp = false)
        {
            _useTFormatDate = useTFormatDate;
            cacheConfig = _cacheService.GetCacheConfigFromRemoteConfig(apiRequestName, cacheConfig);
            var uri = ApiRequestHelpers.GetUri(_host.Host, method, useHttp);
            return GetAsync<T>(uri, token, apiRequestName, parameters, additionalHeaders, cacheConfig, needsAuth);
        }

        /// <summary>
        /// Form-encoded POST that always passes false for useHttp. The date flag is stored, but the
        /// form body is not built as JSON, so the flag does not shape this body.
        /// </summary>
        public Task<ApiBaseModel<T>> PostAsync<T>(
            string method,
            Dictionary<string, string> parameters,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true)
        {
            _useTFormatDate = useTFormatDate;
            cacheConfig = _cacheService.GetCacheConfigFromRemoteConfig(apiRequestName, cacheConfig);
            var uri = ApiRequestHelpers.GetUri(_host.Host, method, false);
            return PostAsync<T>(uri, parameters, token, apiRequestName, additionalHeaders, cacheConfig, needsAuth);
        }

        /// <summary>
        /// Unlike GetAsync and PutJsonAsync, this passes the caller's cacheConfig on unchanged;
        /// when it is null, RequestInternal falls back to NoCache for POST.
        /// </summary>
        public Task<ApiBaseModel<T>> PostJsonAsync<T>(
            string method,
            object data,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> urlParameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useHttp = false,
            bool useTFormatDate = true,
            bool needsAuth = true)
        {
            _useTFormatDate = useTFormatDate;
            var uri = ApiRequestHelpers.GetUri(_host.Host, method, useHttp);
            // Query parameters are appended only when there is at least one; a null or empty
            // dictionary leaves the Uri as built.
            if (urlParameters != null && urlParameters.Count > 0)
            {
                uri = new Uri(ApiRequestHelpers.JoinParameterToUrl(urlParameters, uri));
            }
            return PostJsonAsync<T>(uri, data, token, apiRequestName, additionalHeaders, cacheConfig, needsAuth);
        }

        /// <summary>
        /// JSON PUT: resolves the remote cache config, adds the optional query parameters and sends
        /// the serialized data. GetKeyForCache gives PUT an empty key.
        /// </summary>
        public Task<ApiBaseModel<T>> PutJsonAsync<T>(
            string method,
            object data,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> urlParameters = null,
            Dictionary<string, string> additionalHeaders = null,
            CacheConfig cacheConfig = null,
            bool useTFormatDate = true,
            bool needsAuth = true)
        {
            _useTFormatDate = useTFormatDate;
            cacheConfig = _cacheService.GetCacheConfigFromRemoteConfig(apiRequestName, cacheConfig);
            var uri = ApiRequestHelpers.GetUri(_host.Host, method, false);
            if (urlParameters != null && urlParameters.Count > 0)
            {
                uri = new Uri(ApiRequestHelpers.JoinParameterToUrl(urlParameters, uri));
            }
            return PutJsonAsync<T>(uri, data, token, apiRequestName, additionalHeaders, cacheConfig, needsAuth);
        }

        /// <summary>
        /// Sends no body and always uses NoCache. The ApiBaseModel&lt;object&gt; task is returned
        /// as a plain Task, so callers see only completion or an exception.
        /// </summary>
        public Task DeleteJsonAsync(
            string method,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> additionalHeaders = null,
            bool useTFormatDate = true,
            Dictionary<string, string> urlParameters = null,
            bool needsAuth = true)
        {
            _useTFormatDate = useTFormatDate;
            var uri = ApiRequestHelpers.GetUri(_host.Host, method, false);
            if (urlParameters != null && urlParameters.Count > 0)
            {
                uri = new Uri(ApiRequestHelpers.JoinParameterToUrl(urlParameters, uri));
            }

            return RequestInternal<object>(HttpMethod.Delete, uri, token, apiRequestName, null, additionalHeaders, new CacheConfig(DataStrategy.NoCache), needsAuth);
        }

        /// <summary>
        /// Replaces the stored token; an empty or null value stops the Authorization header from
        /// being added on later requests.
        /// </summary>
        public void SetToken(string accessToken)
        {
            _tokenContainer.AccessToken = accessToken;
        }

        /// <summary>
        /// Returns the cached handler; on the first call it gets one from the provider and keeps
        /// it.
        /// </summary>
        private HttpMessageHandler GetDefaultHttpMessageHandler()
        {
            if (_httpClientHandler != null)
            {
                return _httpClientHandler;
            }
            else
            {
                _httpClientHandler = _handlerProvider.GetOrCreate();
                return _httpClientHandler;
            }
        }

        /// <summary>
        /// Takes the key, host and client id from the api service, and the hashed device id,
        /// version and device type from platform utils. _host is assigned only here, so later
        /// changes in those sources are not picked up.
        /// </summary>
        private void ConfigureAndSetRequestHost()
        {
            _host = new ApiRequestHost(
                _apiService.ApiKey,
                _apiService.ApiHost,
                _apiService.ApiClientId,
                _cryptoService.GetSHA256Hash(_platformUtils.DeviceId),
                _platformUtils.Version.ToString(),
                _platformUtils.DeviceType.ToString(),
                GetDefaultHttpMessageHandler());
        }

        /// <summary>
        /// Appends any non-empty query parameters to the Uri and sends a GET with no body.
        /// </summary>
        private Task<ApiBaseModel<T>> GetAsync<T>(Uri uri,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> parameters,
            Dictionary<string, string> additionalHeaders,
            CacheConfig cacheConfig,
            bool needsAuth)
        {

            if (parameters != null && parameters.Count > 0)
            {
                uri = new Uri(ApiRequestHelpers.JoinParameterToUrl(parameters, uri));
            }

            return RequestInternal<T>(HttpMethod.Get, uri, token, apiRequestName, null, additionalHeaders, cacheConfig, needsAuth);
        }

        private Task<ApiBaseModel<T>> PostAsync<T>(
            Uri uri,
            Dictionary<string, string> parameters,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> additionalHeaders,
            CacheConfig cacheConfig,
            bool needsAuth)
        {
            // Collects the keys whose value is null or empty; for example {a:"1", b:""} reports
            // [b]. Those keys are still sent in the form body. parameters must not be null,
            // because Where is called on it.
            var missingParamKeys = parameters.Where(parameter => string.IsNullOrEmpty(parameter.Value)).Select(parameter => parameter.Key).ToList();
            _apiAnalyticsService.TrackMissingParameterKeys(apiRequestName, missingParamKeys);

            var content = new FormUrlEncodedContent(parameters);

            return RequestInternal<T>(HttpMethod.Post, uri, token, apiRequestName, content, additionalHeaders, cacheConfig, needsAuth);
        }

        private Task<ApiBaseModel<T>> PostJsonAsync<T>(
            Uri uri,
            object data,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> additionalHeaders,
            CacheConfig cacheConfig,
            bool needsAuth)
        {
            // CreateContent reads _useTFormatDate, which the public caller set just before.
            var content = CreateContent(data);
            return RequestInternal<T>(HttpMethod.Post, uri, token, apiRequestName, content, additionalHeaders, cacheConfig, needsAuth);
        }

        private Task<ApiBaseModel<T>> PutJsonAsync<T>(
            Uri uri,
            object data,
            CancellationToken token,
            string apiRequestName,
            Dictionary<string, string> additionalHeaders,
            CacheConfig cacheConfig,
            bool needsAuth)
        {
            var content = CreateContent(data);
            return RequestInternal<T>(HttpMethod.Put, uri, token, apiRequestName, content, additionalHeaders, cacheConfig, needsAuth);
        }

        /// <summary>
        /// Shared pipeline for every verb: blocking check, then cache lookup, then send, then
        /// analytics, then parse, then cache store. Exceptions from blocking, from CacheOnly misses
        /// and from the helpers reach the caller unchanged.
        /// </summary>
        private async Task<ApiBaseModel<T>> RequestInternal<T>(
            HttpMethod method,
            Uri uri,
            CancellationToken token,
            string apiRequestName,
            HttpContent content,
            Dictionary<string, string> additionalHeaders,
            CacheConfig cacheConfig,
            bool needsAuth)
        {
            // Read once, so the blocking check, the fallback when no response comes back and the
            // choice of parser all see the same mode during this request.
            var isMaintenanceModeLight = _cacheService.IsMaintenanceModeLight();

            if (isMaintenanceModeLight)
            {
                // In light maintenance mode, a request whose name is on the blocked list fails
                // before any cache lookup or network call.
                if (_cacheService.GetBlockedServiceNames().Contains(apiRequestName))
                {
                    throw new ApiBlockedException();
                }
            }

            if (_client == null)
            {
                _client = new HttpClient(_host.HttpMessageHandler);
            }

            // The message is built before the cache lookup, so it is created even when a cached
            // result is then returned.
            var request = CreateRequestMessage(uri, method, additionalHeaders, content, needsAuth);
            // Stays null only when neither the caller nor the remote config gave one. GET then
            // uses NewIfNotCached, while POST, PUT and DELETE use NoCache.
            if (cacheConfig == null)
            {
                cacheConfig = CreateCacheConfig(method);
            }
            // For POST this reads the body text to build the key before the request is sent.
            var cacheKey = await GetKeyForCache(method, uri, content);

            // With CacheOnly this either yields fresh data or throws NoCachedDataException. Stale
            // data from other strategies is kept here for the maintenance fallbacks below.
            ApiBaseModel<T> cachedData = await TryGetCachedDataOrDefault<T>(cacheConfig, cacheKey);
            // Fresh means a non-null model whose Data is not default(T) and whose IsFreshData is
            // true.
            if (IsFreshCachedData(cachedData))
            {
                return cachedData;
            }

            Stopwatch timer = new Stopwatch();
            var requestStartDateTime = DateTime.Now;
            timer.Start();
            HttpResponseMessage response = await _client.SendAsync(request, token);
            timer.Stop();

            TimeSpan ts = timer.Elapsed;
            // Shows hundredths of a second: 1 min 5.234 s becomes 00h:01m:05s.23, because 234 ms /
            // 10 = 23.
            string timerValue = $"{ts.Hours:00}h:{ts.Minutes:00}m:{ts.Seconds:00}s.{ts.Milliseconds / 10:00}";

            // If no response object came back, light maintenance mode returns any cached data,
            // stale or not; otherwise a BadRequest ApiResponseException is thrown.
            if (response == null)
            {
                if (isMaintenanceModeLight)
                {
                    if (cachedData != null && cachedData.Data != null)
                    {
                        return cachedData;
                    }
                }

                throw new ApiResponseException(HttpStatusCode.BadRequest);
            }

            // Uses the server's Date header converted to local time, or the local time captured
            // just before sending when the header is absent.
            var responseDateTime = response.Headers.Date?.LocalDateTime ?? requestStartDateTime;
            _apiAnalyticsService.TrackRequestTimeAndTrials(apiRequestName, responseDateTime, timerValue, response.StatusCode, 0);

            // Stream results skip string parsing and are never written to the cache.
            if (typeof(T) == typeof(MemoryStream))
            {
                Stream stream = await ApiRequestHelpers.HandleStreamContent(uri, response, timerValue, apiRequestName, request);
                // Convert.ChangeType returns the object itself when it is already of type T, which
                // turns the returned stream into T.
                return new ApiBaseModel<T> { Data = (T)Convert.ChangeType(stream, typeof(T)), CacheKey = cacheKey };
            }
            else
            {                
                ApiBaseModel<T> result;
                // In light maintenance mode the helper gets the cached copy and the cache key and
                // builds the whole model itself.
                if (isMaintenanceModeLight)
                {
                    result = await ApiRequestHelpers.HandleStringContentWhenIsMaintenanceMode<T>(uri, response, timerValue, apiRequestName, cachedData, cacheKey, request);
                }
                else
                {
                    var resultData = await ApiRequestHelpers.HandleStringContent<T>(uri, response, timerValue, apiRequestName, request);
                    result = new ApiBaseModel<T> { Data = resultData, CacheKey = cacheKey };
                }
                // Results equal to default(T), such as null or 0, are not cached. The lifetime
                // comes from the config resolved above.
                if (!EqualityComparer<T>.Default.Equals(result.Data, default))
                {
                    await _cacheService.SaveResultToCache(cacheKey, result.Data, cacheConfig.CacheLifeTimeMinutes);
                }

                return result;
            }
        }

        private static CacheConfig CreateCacheConfig(HttpMethod method)
        {
            CacheConfig cacheConfig;
            // Upper-casing makes the verb match case-insensitive.
            switch (method.Method.ToUpper())
            {
                case "GET":
                    cacheConfig = new CacheConfig(DataStrategy.NewIfNotCached);
                    break;
                case "POST":
                    cacheConfig = new CacheConfig(DataStrategy.NoCache);
                    break;
                case "PUT":
                    cacheConfig = new CacheConfig(DataStrategy.NoCache);
                    break;
                case "DELETE":
                    cacheConfig = new CacheConfig(DataStrategy.NoCache);
                    break;
                // Any other verb, for example PATCH, throws ApiUnsupportedHttpException with the
                // verb name as its message.
                default:
                    throw new ApiUnsupportedHttpException(method.Method);
            }

            return cacheConfig;
        }

        /// <summary>
        /// Adds the fixed identification headers and the API key, then the caller's headers, then
        /// the stored token. Because the token is applied last, a non-empty stored token replaces a
        /// bearer value supplied through the "AUTHENTICATION HEADER" entry.
        /// </summary>
        private HttpRequestMessage CreateRequestMessage(
            Uri uri,
            HttpMethod httpMethod,
            Dictionary<string, string> additionalHeaders,
            HttpContent httpContent,
            bool needsAuth)
        {
            var message = new HttpRequestMessage
            {
                RequestUri = uri,
                Method = httpMethod,
                Content = httpContent
            };

            message.Headers.Add("X-OPL-AppVersion", _host.AppVersion);
            message.Headers.Add("X-OPL-Platform", _host.Platform);
            message.Headers.Add("X-OPL-Device", _host.DeviceIdHash);
            message.Headers.Add("X-OPL-RequestSource", "mobiapp");

            message.Headers.Add(X_API_KEY, _host.ApiKey);

            if (additionalHeaders != null)
            {
                foreach (var header in additionalHeaders)
                {
                    // When needsAuth is true, that exact key becomes a bearer Authorization
                    // header; other keys are added under their own names.
                    if (header.Key.Equals("AUTHENTICATION HEADER") & needsAuth)
                    {
                        message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", header.Value);
                    }
                    else
                    {
                        message.Headers.Add(header.Key, header.Value);
                    }
                }
            }

            // With needsAuth false, the stored token is not attached.
            if (!string.IsNullOrEmpty(_tokenContainer.AccessToken) & needsAuth)
            {
                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _tokenContainer.AccessToken);
            }

            return message;
        }

        /// <summary>
        /// Applies the cache strategy before any network call: nothing, cache only, or a plain
        /// lookup.
        /// </summary>
        private async Task<ApiBaseModel<T>> TryGetCachedDataOrDefault<T>(CacheConfig cacheConfig, string cacheKey)
        {
            switch (cacheConfig.DataStrategy)
            {
                case DataStrategy.NoCache:
                    // NoCache skips the cache service entirely.
                    return null;
                case DataStrategy.CacheOnly:

                    var cachedDataModel = await _cacheService.GetCachedDataForRequest<T>(cacheKey);
                    if (IsFreshCachedData(cachedDataModel))
                    {
                        return cachedDataModel;
                    }
                    throw new NoCachedDataException();
                // Other strategies return whatever the cache service gives for the key, fresh or
                // stale; RequestInternal decides whether to use it.
                default:
                    return await _cacheService.GetCachedDataForRequest<T>(cacheKey);
            }
        }

        /// <summary>
        /// The same freshness test is used for the early return in RequestInternal and for the
        /// CacheOnly check.
        /// </summary>
        private static bool IsFreshCachedData<T>(ApiBaseModel<T> cachedData)
        {
            if (cachedData != null)
            {
                if (!EqualityComparer<T>.Default.Equals(cachedData.Data, default))
                {
                    return cachedData.IsFreshData;
                }
            }

            return false;
        }

        /// <summary>
        /// A GET key hashes only the Uri string with its query, so the same parameters in a
        /// different order give a different key. A POST key hashes the Uri plus the body text. A
        /// POST with no body, PUT and DELETE all get string.Empty.
        /// </summary>
        private async Task<string> GetKeyForCache(HttpMethod method, Uri uri, HttpContent postContent = null)
        {
            switch (method.Method.ToUpper())
            {
                case "GET":
                    return _cryptoUtils.GetMD5Hash(uri.OriginalString);
                case "POST":
                    if (postContent == null)
                    {
                        return string.Empty;
                    }

                    var postStr = await postContent.ReadAsStringAsync();
                    return _cryptoUtils.GetMD5Hash(uri.OriginalString + postStr);
                case "PUT":
                case "DELETE":
                    return string.Empty;

                default:
                    throw new ApiUnsupportedHttpException(method.Method);
            }
        }

        /// <summary>
        /// Serializes with the settings picked by the current _useTFormatDate and sends the text as
        /// UTF-8 application/json.
        /// </summary>
        private StringContent CreateContent(object data)
        {
            return new StringContent(JsonConvert.SerializeObject(data, _useTFormatDate ? _jsonSerializerSettingsT : _jsonSerializerSettings), Encoding.UTF8, "application/json");
        }

    }
}
