/*
 * BLIK payment option with an authorization code and a oneClick flag, serialized as
 * "authorizationCode" and "oneClick".
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class BlikRequest : IPaymentOptionRequest
  {
    [JsonProperty("authorizationCode")]
    public string AuthorizationCode { get; set; }
    
    [JsonProperty("oneClick")]
    public bool UseOneClick { get; set; }
  }
}
