/*
 * Recharge history: a list of RechargeRecord entries plus a total PrepaidAmount. Each record gives
 * the amounts before and after the recharge, the recharge amount, the time, the validity extension
 * and a voucher string.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;
using RalbeFen.Api.Online.Converters;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class RechargeHistory
  {
    [JsonProperty("recharges")]
    public IList<RechargeRecord> Recharges { get; set; }

    [JsonProperty("totalAmount")]
    public PrepaidAmount TotalAmount { get; set; }
  }

  public class RechargeRecord
  {
    [JsonProperty("amountAfter")]
    public PrepaidAmount AmountAfter { get; set; }

    [JsonProperty("amountBefore")]
    public PrepaidAmount AmountBefore { get; set; }

    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("rechargeAmount")]
    public PrepaidAmount RechargeAmount { get; set; }

    /// <summary>
    /// RecordTime and ValidityExtendedTo are non-nullable DateTime values, so a missing key leaves
    /// DateTime.MinValue. A missing ValidityExtendedBy becomes 0.
    /// </summary>
    [JsonProperty("recordTime")]
    public DateTime RecordTime { get; set; }

    [JsonProperty("validityExtendedBy")]
    public int ValidityExtendedBy { get; set; }

    [JsonProperty("validityExtendedTo")]
    public DateTime ValidityExtendedTo { get; set; }

    [JsonProperty("voucher")]
    public string Voucher { get; set; }
  }
}
