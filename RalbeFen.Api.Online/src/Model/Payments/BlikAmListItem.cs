/*
 * One blikAMKey and blikAMLabel pair, as listed in PaymentResponse.BlikAmList.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class BlikAmListItem
  {
    [JsonProperty("blikAMKey")]
    public string BlikAmKey { get; set; }
    
    [JsonProperty("blikAMLabel")]
    public string BlikAmLabel { get; set; }
  }
}
