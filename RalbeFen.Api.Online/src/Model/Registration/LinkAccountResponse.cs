using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Registration
{
    public class LinkAccountResponse
    {
        /// <summary>
        /// The access token
        /// </summary>
        [JsonProperty(propertyName: "accessToken")]
        public string AccessToken { get; set; }

        /// <summary>
        /// Expiry time in seconds
        /// </summary>
        [JsonProperty(propertyName: "expiresIn")]
        public string ExpiresInSeconds { get; set; }

        /// <summary>
        /// Token type, always `Bearer`
        /// </summary>
        [JsonProperty(propertyName: "tokenType")]
        public string TokenType { get; set; }

        /// <summary>
        /// The refresh token
        /// </summary>
        [JsonProperty(propertyName: "refreshToken")]
        public string RefreshToken { get; set; }

        /// <summary>
        /// Expiry time in seconds
        /// </summary>
        [JsonProperty(propertyName: "refreshTokenExpires")]
        public string RefreshExpiresInSeconds { get; set; }
    }
}
