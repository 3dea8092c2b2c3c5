using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Prepaid.PrepaidStateVases
{
  /// <summary>
  /// Information about Vas(Value-added service).
  /// </summary>
  public class PrepaidStateVas
  {
    /// <summary>
    /// Header of vas.
    /// </summary>
    [JsonProperty("header")]
    public PrepaidStateVasHeader Header { get; init; }

    /// <summary>
    /// List of vas balances.
    /// </summary>
    [JsonProperty("balances")]
    public IList<PrepaidStateVasBalance> Balances { get; init; }

    /// <summary>
    /// List of unlimited balance types for vas.
    /// </summary>
    [JsonProperty("unlimited")]
    public IList<Enums.PrepaidStateVasBalanceType> UnlimitedBalances { get; init; }
  }
}
