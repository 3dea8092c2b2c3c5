/*
 * Result of a service operation: a ServiceResultType status, an optional message, a list of
 * per-item status values and a disposition id that is null when absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class ManageOperationServiceResponse
  {
    [JsonProperty("message")]
    public string? Message { get; set; }

    [JsonProperty("status")]
    public ServiceResultType Status { get; set; }

    [JsonProperty("value")]
    public IList<ManageOperationServiceValueResponse> Values { get;set; }

    [JsonProperty("dispositionId")]
    public long? DispositionId { get; set; }
  }
}
