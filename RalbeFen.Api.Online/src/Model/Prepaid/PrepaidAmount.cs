using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  /// <summary>
  /// Amount is a whole number in the given unit, for example 90 with unit SECONDS; compare two
  /// amounts only when their units match.
  /// </summary>
  public class PrepaidAmount
  {
    /// <summary>
    /// Round amount.
    /// </summary>
    [JsonProperty("amount")]
    public long Amount { get; set; }

    /// <summary>
    /// Unit associated with amount.
    /// For DATA - Kb, MB, GB.
    /// For MSG/SMS - KB, MB.
    /// For VOICE - SECONDS, MINUTES, HOURS.
    /// </summary>
    [JsonProperty("unit")]
    public string Unit { get; set; }
  }
}
