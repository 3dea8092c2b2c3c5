/*
 * Daily and monthly recharge limits, each given as a pair of used and total Amounts.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class RechargeLimits
  {
    [JsonProperty("dailyLimit")]
    public Limit DailyLimit { get; set; }
    
    [JsonProperty("monthlyLimit")]
    public Limit MonthlyLimit { get; set; }
  }
}
