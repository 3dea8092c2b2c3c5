/*
 * Idle days, payment duration days and a price, read under "behemotData" in PrepaidAccountState.
 * The JSON keys are in snake_case.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class InactivityFeeData
  {
    [JsonProperty("idle_days")]
    public int IdleDays { get; set; }

    [JsonProperty("payment_duration_days")]
    public int PaymentDurationDays { get; set; }

    [JsonProperty("price")]
    public PrepaidAmount Price { get; set; }
  }
}
