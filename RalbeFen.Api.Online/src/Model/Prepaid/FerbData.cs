/*
 * A nullable expiry date and a transfer flag, read under the "ferb" key of PrepaidAccountState.
 */
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class FerbData
  {
    [JsonProperty("expiryDate")]
    public DateTime? ExpireDate { get; set; }

    [JsonProperty("transferAllowed")]
    public bool TransferAllowed { get; set; }
  }
}
