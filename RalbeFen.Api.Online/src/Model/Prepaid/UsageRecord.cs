/*
 * One usage record: general cash cost, destination, used pack, time, total usage, content
 * description and a PrepaidUsageType. RecordTime is non-nullable, so a missing value becomes
 * DateTime.MinValue.
 */
using System;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class UsageRecord
  {
    [JsonProperty("gcCost")]
    public PrepaidAmount GeneralCashCost { get; set; }

    [JsonProperty("destination")]
    public string Destination { get; set; }

    [JsonProperty("packUsed")]
    public string PackUsed { get; set; }

    [JsonProperty("recordTime")]
    public DateTime RecordTime { get; set; }

    [JsonProperty("totalUsage")]
    public PrepaidAmount TotalUsage { get; set; }

    [JsonProperty("type")]
    public PrepaidUsageType Type { get; set; }
    
    [JsonProperty("contentDesc")]
    public string ContentDescription { get; set; }

    /// <summary>
    /// Computed from Type on each read, with no JSON key of its own. It is true for the five MMS
    /// variants listed and false for every other value.
    /// </summary>
    public bool IsMMS => Type == PrepaidUsageType.MMS ||
                         Type == PrepaidUsageType.MMSIncoming ||
                         Type == PrepaidUsageType.MMSInternational ||
                         Type == PrepaidUsageType.MMSPremium ||
                         Type == PrepaidUsageType.MMSRoaming;
  }
}
