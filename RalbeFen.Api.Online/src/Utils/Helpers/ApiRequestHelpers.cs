using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Utils.Helpers
{
    /// <summary>
    /// Builds request URIs and turns HTTP responses into data or ApiResponseException.
    /// </summary>
    public static class ApiRequestHelpers
    {
        /// <summary>
        /// A host without a scheme gets https, or http when useHttp is set.
        /// </summary>
        public static Uri GetUri(string host, string method, bool useHttp)
        {
            var baseUrl = host.Contains("://") ? host : (useHttp ? "http://" : "https://") + host;
            return new Uri(baseUrl.TrimEnd('/') + "/" + method.TrimStart('/'));
        }

        /// <summary>
        /// Appends the parameters as an escaped query, after any query the URI already has.
        /// </summary>
        public static string JoinParameterToUrl(Dictionary<string, string> parameters, Uri uri)
        {
            var query = string.Join("&", parameters.Select(parameter =>
                Uri.EscapeDataString(parameter.Key) + "=" + Uri.EscapeDataString(parameter.Value ?? string.Empty)));
            var url = uri.OriginalString;
            return url + (url.Contains("?") ? "&" : "?") + query;
        }

        /// <summary>
        /// Returns the body of a successful response as a MemoryStream at position 0.
        /// </summary>
        public static async Task<Stream> HandleStreamContent(Uri uri, HttpResponseMessage response, string timerValue, string apiRequestName, HttpRequestMessage request)
        {
            Debug.WriteLine($"{apiRequestName} {(int)response.StatusCode} {timerValue} {uri}");
            if (!response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                throw CreateResponseException(response, request, content, apiRequestName, RequestProblemType.ServerError);
            }

            var stream = new MemoryStream();
            await response.Content.CopyToAsync(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Deserializes a successful body (a string result is the raw body, an empty body gives
        /// default). A failed status, or a body that does not deserialize, throws
        /// ApiResponseException with the server's error when it can be read.
        /// </summary>
        public static async Task<T> HandleStringContent<T>(Uri uri, HttpResponseMessage response, string timerValue, string apiRequestName, HttpRequestMessage request)
        {
            var content = await response.Content.ReadAsStringAsync();
            Debug.WriteLine($"{apiRequestName} {(int)response.StatusCode} {timerValue} {uri}");

            if (!response.IsSuccessStatusCode)
            {
                throw CreateResponseException(response, request, content, apiRequestName, RequestProblemType.ServerError);
            }

            if (typeof(T) == typeof(string))
            {
                return (T)(object)content;
            }

            if (string.IsNullOrWhiteSpace(content))
            {
                return default;
            }

            try
            {
                return JsonConvert.DeserializeObject<T>(content);
            }
            catch (JsonException)
            {
                throw CreateResponseException(response, request, content, apiRequestName, RequestProblemType.ProblematicResponseContent);
            }
        }

        /// <summary>
        /// As HandleStringContent, but when the request fails and cached data exists, the cached
        /// data is returned instead of the error.
        /// </summary>
        public static async Task<ApiBaseModel<T>> HandleStringContentWhenIsMaintenanceMode<T>(Uri uri, HttpResponseMessage response, string timerValue, string apiRequestName, ApiBaseModel<T> cachedData, string cacheKey, HttpRequestMessage request)
        {
            try
            {
                var data = await HandleStringContent<T>(uri, response, timerValue, apiRequestName, request);
                return new ApiBaseModel<T> { Data = data, CacheKey = cacheKey };
            }
            catch (ApiResponseException)
            {
                if (cachedData != null && cachedData.Data != null)
                {
                    return cachedData;
                }

                throw;
            }
        }

        private static ApiResponseException CreateResponseException(HttpResponseMessage response, HttpRequestMessage request, string content, string apiRequestName, RequestProblemType problemType)
        {
            return new ApiResponseException(response.StatusCode, TryReadError(content))
            {
                ApiRequestName = apiRequestName,
                RequestSummary = new RequestSummary(request, response, DateTime.Now, problemType, apiRequestName),
                JsonResponse = content
            };
        }

        private static Error TryReadError(string content)
        {
            if (string.IsNullOrWhiteSpace(content))
            {
                return null;
            }

            try
            {
                return JsonConvert.DeserializeObject<Error>(content);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
