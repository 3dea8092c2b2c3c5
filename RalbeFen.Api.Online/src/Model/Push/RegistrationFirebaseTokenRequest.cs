/*
 * Request that registers a Firebase Cloud Messaging token along with the device name, a
 * notification flag and a public key.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Push
{
  public class RegistrationFirebaseTokenRequest
  {
    [JsonProperty("tokenFCM")]
    public string ActualFirebaseToken { get; set; }

    /// <summary>
    /// With NullValueHandling.Ignore, a null old token leaves "oldTokenFCM" out of the serialized
    /// JSON entirely.
    /// </summary>
    [JsonProperty("oldTokenFCM", NullValueHandling = NullValueHandling.Ignore)]
    public string? OldFirebaseToken { get; set; }

    [JsonProperty("terminalName")]
    public string DeviceName { get; set; }

    [JsonProperty("active")]
    public bool IsNotificationEnabled { get; set; }

    [JsonProperty("publicKey")]
    public string PublicKey { get; set; }
  }
}
