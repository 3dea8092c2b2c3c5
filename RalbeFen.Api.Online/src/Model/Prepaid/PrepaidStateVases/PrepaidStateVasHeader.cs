using System;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid.PrepaidStateVases
{
  /// <summary>
  /// Only ExpiryDate is settable after creation; the other fields are init-only.
  /// </summary>
  public class PrepaidStateVasHeader
  {
    /// <summary>
    /// Id.
    /// </summary>
    [JsonProperty("serviceId")]
    public string ServiceId { get; init; }

    /// <summary>
    /// Name.
    /// </summary>
    [JsonProperty("name")]
    public string Name { get; init; }

    /// <summary>
    /// Description.
    /// </summary>
    [JsonProperty("description")]
    public string Description { get; init; }

    /// <summary>
    /// Expire date.
    /// </summary>
    [JsonProperty("expiryDate")]
    public DateTime? ExpiryDate { get; set; }
  }
}
