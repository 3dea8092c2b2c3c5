/*
 * Downloads a file from any absolute URL and returns the response body as a stream. Each call
 * builds a new HttpClient on a handler taken from the provider and adds the caller's headers as
 * default headers. Any exception while building or sending the request becomes an
 * ApiResponseException with BadRequest. A completed response whose status is not a success becomes
 * an ApiResponseException carrying that status.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Http;
using System.Net;
using System.Threading;

namespace RalbeFen.Api.Online.Management.Download
{
    public class DownloadsRequest : IDownloadsRequest
    {
        private readonly IHttpMessageHandlerProvider _handlerProvider;

        public DownloadsRequest(IHttpMessageHandlerProvider handlerProvider) => _handlerProvider = handlerProvider;

        public async Task<Stream?> DownloadRemoteFile(string url, Dictionary<string, string> additionalHeaders, CancellationToken token)
        {
            // A null, empty or whitespace URL returns null without making any request.
            if (string.IsNullOrWhiteSpace(url))
            {
                return null;
            }
            HttpResponseMessage response;
            try
            {
                using var handler = _handlerProvider.Create();
                var httpClient = new HttpClient(handler);
                foreach (var additionalHeader in additionalHeaders)
                {
                    httpClient.DefaultRequestHeaders.Add(additionalHeader.Key, additionalHeader.Value);
                }
                var request = new HttpRequestMessage(HttpMethod.Get, new Uri(url));
                response = await httpClient.SendAsync(request, token);
            }
            catch
            {
                throw new ApiResponseException(HttpStatusCode.BadRequest);
            }

            if (!response.IsSuccessStatusCode)
            {
                throw new ApiResponseException(response.StatusCode);
            }
            return await response.Content.ReadAsStreamAsync();
        }

        /// <summary>
        /// Convenience overload that supplies an empty header dictionary.
        /// </summary>
        public Task<Stream?> DownloadRemoteFile(string url, CancellationToken token) =>
            DownloadRemoteFile(url, new(), token);
    }
}
