/*
 * Immutable set of connection values built once for each ApiRequest: API key, base host, client
 * id, hashed device id, app version, platform name, and the message handler from which the shared
 * HttpClient is created.
 */
using System.Net.Http;

namespace RalbeFen.Api.Online.Core
{
    public class ApiRequestHost
    {
        public string ApiKey { get; }
        public string Host { get; }
        public string ClientId { get; }
        public string DeviceIdHash { get; }
        public string AppVersion { get; }
        public string Platform { get; }
       
        public HttpMessageHandler HttpMessageHandler { get; }

        public ApiRequestHost(string apiKey, string host, string clientId, string deviceIdHash, string appVersion, string platform, HttpMessageHandler httpMessageHandler)
        {
            ApiKey = apiKey;
            Host = host;
            ClientId = clientId;
            DeviceIdHash = deviceIdHash;
            AppVersion = appVersion;
            Platform = platform;
            HttpMessageHandler = httpMessageHandler;
        }
    }
}
