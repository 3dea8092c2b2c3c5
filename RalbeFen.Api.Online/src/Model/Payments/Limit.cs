/*
 * A used Amount and a total Amount for one limit. RechargeLimits holds one daily and one monthly
 * Limit.
 */
using RalbeFen.Api.Online.Model.Billings;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class Limit
  {
    [JsonProperty("usedAmount")]
    public Amount UsedAmount { get; set; }
    
    [JsonProperty("totalAmount")]
    public Amount TotalAmount { get; set; }
  }
}
