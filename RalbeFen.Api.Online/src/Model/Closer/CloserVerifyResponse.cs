/*
 * Verification result. IsConnected reads is_connected and stays false when that key is absent.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Closer
{
    public class CloserVerifyResponse
    {
        [JsonProperty(Required = Required.Default, PropertyName = "is_connected")]
        public bool IsConnected { get; set; } = false;
    }
}
