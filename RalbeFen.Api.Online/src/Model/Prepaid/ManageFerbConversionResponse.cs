/*
 * Result of a ferb conversion call: a ServiceResultType status and a message that may be null.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class ManageFerbConversionResponse
  {
    [JsonProperty("message")]
    public string? Message { get; set; }

    [JsonProperty("status")]
    public ServiceResultType Status { get; set; }
  }
}
