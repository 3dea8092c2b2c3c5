using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  /// <summary>
  /// Recovery data; FreeRecoveryDate is null when no date is given, and the options list is null
  /// when absent.
  /// </summary>
  public class PrepaidRecoverData
  {
    /// <summary>
    /// Recover load free date.
    /// </summary>
    [JsonProperty("freeRecoveryDate")]
    public DateTime? FreeRecoveryDate { get; set; }

    /// <summary>
    /// Price for recover.
    /// </summary>
    [JsonProperty("chargeAmount")]
    public PrepaidAmount Charge { get; set; }
    
    /// <summary>
    /// Options for recovery gc.
    /// </summary>
    [JsonProperty("gcRecovery")]
    public IList<GcRecoveryOption> GcRecoveryOptions { get; set; }
  }
}
