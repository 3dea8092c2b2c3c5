/*
 * Payment option that carries a blikAMKey, the same kind of key that BlikAmListItem holds.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class BlikOneClickRequest : IPaymentOptionRequest
  {
    [JsonProperty("blikAMKey")]
    public string BlikAmKey { get; set; }
  }
}
