using System;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  /// <summary>
  /// A single named balance; Unit may be null, and ExpireDate is null for a balance without expiry.
  /// </summary>
  public class PrepaidBalance
  {
    /// <summary>
    /// Name of balance.
    /// </summary>
    [JsonProperty("name")]
    public string Name { get; set; }

    /// <summary>
    /// Description of balance.
    /// </summary>
    [JsonProperty("description")]
    public string Description { get; set; }

    /// <summary>
    /// Balance type.
    /// </summary>
    [JsonProperty("type")]
    public string Type { get; set; }
    
    /// <summary>
    /// Balance value.
    /// </summary>
    [JsonProperty("value")]
    public PrepaidAmount Value { get; set; }

    /// <summary>
    /// Measurement unit of balance.
    /// </summary>
    [JsonProperty("unit")]
    public string? Unit { get; set; }

    /// <summary>
    /// Balance expire date.
    /// </summary>
    [JsonProperty("expiryDate")]
    public DateTime? ExpireDate { get; set; }

    /// <summary>
    /// Balance limit.
    /// </summary>
    [JsonProperty("limit")]
    public PrepaidAmount Limit { get; set; }
  }
}
