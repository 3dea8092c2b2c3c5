/*
 * One parameter of a service operation: a name, a description, a type string, and the
 * "constraints" object mapped onto a single PrepaidServiceConstraint.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class PrepaidServiceParams
  {
    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("type")]
    public string Type { get; set; }

    [JsonProperty("constraints")]
    public PrepaidServiceConstraint Constraint { get; set; }
  }
}
