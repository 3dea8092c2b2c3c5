using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid.PrepaidStateVases
{
  /// <summary>
  /// Balance of a value-added service; every property is init-only.
  /// </summary>
  public class PrepaidStateVasBalance
  {
    /// <summary>
    /// Balance type.
    /// </summary>
    [JsonProperty("type")]
    public PrepaidStateVasBalanceType Type { get; init; }

    /// <summary>
    /// Selected value.
    /// </summary>
    [JsonProperty("value")]
    public PrepaidAmount Value { get; init; }

    /// <summary>
    /// limit of value.
    /// </summary>
    [JsonProperty("limit")]
    public PrepaidAmount Limit { get; init; }
  }
}
