/*
 * Holds the authorization code read from the snake_case authorization_code key.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Closer
{
    public class CloserSession
    {
        [JsonProperty(Required = Required.Default, PropertyName = "authorization_code")]
        public string AuthorizationCode { get; set; }
    }
}
