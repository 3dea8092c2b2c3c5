using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Converters;
using RalbeFen.Api.Online.Model.Prepaid.PrepaidStateVases;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  /// <summary>
  /// Full prepaid account snapshot; every nested object or list is null when its key is missing
  /// from the response.
  /// </summary>
  public class PrepaidAccountState
  {
    /// <summary>
    /// Account status.
    /// </summary>
    [JsonProperty("status")]
    public PrepaidStatus Status { get; set; }

    /// <summary>
    /// Tariff name.
    /// </summary>
    [JsonProperty("tariff")]
    public string Tariff { get; set; }
    
    /// <summary>
    /// Account expire date.
    /// </summary>
    [JsonProperty("accountExpiryDate")]
    public DateTime? AccountExpiryDate { get; set; }
    
    /// <summary>
    /// Fractions.
    /// </summary>
    [JsonProperty("fractions")]
    public Fractions Fractions { get; set; }

    /// <summary>
    /// GC - general cash.
    /// </summary>
    [JsonProperty("gc")]
    public PrepaidBalance GeneralCash { get; set; }

    /// <summary>
    /// GCB - general cash bis.
    /// </summary>
    [JsonProperty("gcb")]
    public PrepaidBalance GeneralCashBis { get; set; }

    /// <summary>
    /// PC - promotional cash.
    /// </summary>
    [JsonProperty("pc")]
    public PrepaidBalance PromotionalCash { get; set; }

    /// <summary>
    /// XREC - new return guarantee.
    /// </summary>
    [JsonProperty("xrec")]
    public PrepaidBalance NewReturnGuarantee { get; set; }

    /// <summary>
    /// PIGGY - bonous cash.
    /// </summary>
    [JsonProperty("piggy")]
    public PrepaidBalance Piggy { get; set; }
    
    /// <summary>
    /// Extend options.
    /// </summary>
    [JsonProperty("gcExtension")]
    public Dictionary<string, string> GcExtensionOptions { get; set; }
    
    /// <summary>
    /// Data about ferb.
    /// </summary>
    [JsonProperty("ferb")]
    public FerbData FerbData { get; set; }
    
    /// <summary>
    /// Data about behemot.
    /// </summary>
    [JsonProperty("behemotData")]
    public InactivityFeeData InactivityFeeData { get; set; }
    
    /// <summary>
    /// Data about recover.
    /// </summary>
    [JsonProperty("xrecData")]
    public PrepaidRecoverData RecoverData { get; set; }
    
    /// <summary>
    /// Value-added services.
    /// </summary>
    [JsonProperty("vases")]
    public IList<PrepaidStateVas> Vases { get; init; }
  }
}
