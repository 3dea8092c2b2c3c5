using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    /// <summary>
    /// OAuth token response; both lifetimes are in seconds and kept as strings.
    /// </summary>
    public class AccessTokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("expires_in")]
        public string ExpiresInSeconds { get; set; }

        [JsonProperty("refresh_expires_in")]
        public string RefreshExpiresInSeconds { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }
    }
}
