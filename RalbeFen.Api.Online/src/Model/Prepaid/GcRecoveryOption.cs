/*
 * One general cash recovery choice: a number of days, kept as a string, and a price.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class GcRecoveryOption
  {
    [JsonProperty("days")]
    public string Days { get; set; }

    [JsonProperty("price")]
    public PrepaidAmount Price { get; set; }
  }
}
