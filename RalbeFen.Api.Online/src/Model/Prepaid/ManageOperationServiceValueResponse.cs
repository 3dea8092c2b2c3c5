/*
 * Holds one ServiceStatus. NullValueHandling.Ignore skips a null "status", which leaves the enum
 * at its default value.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class ManageOperationServiceValueResponse
  {
    [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
    public ServiceStatus Status { get; set; }
  }
}
