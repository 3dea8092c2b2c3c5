/*
 * Describes one prepaid service: its names and descriptions, a ServiceStatus, free-form string
 * attributes and its operations. Each operation lists PrepaidServiceParams, and each parameter
 * carries a PrepaidServiceConstraint.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class PrepaidServiceDetails
  {
    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("userDescription")]
    public string UserDescription { get; set; }

    [JsonProperty("status")]
    public ServiceStatus Status { get; set; }

    [JsonProperty("attributes")]
    public Dictionary<string, string> Attributes { get; set; }

    [JsonProperty("operations")]
    public IList<PrepaidServiceOperation> Operations { get; set; }

    /// <summary>
    /// Holds an operation name as a plain string; nothing in this class checks it against
    /// Operations.
    /// </summary>
    [JsonProperty("campaignActivationOperationName")]
    public string CampaignActivationOperationName { get; set; }
  }
}
