/*
 * Constraint on one service parameter, read from uppercase keys. Values, range and default arrive
 * as raw strings, and Required stays false when its key is missing.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class PrepaidServiceConstraint
  {
    [JsonProperty("REQUIRED")]
    public bool Required { get; set; }

    [JsonProperty("VALUES")]
    public string Values { get; set; }

    [JsonProperty("RANGE")]
    public string Range { get; set; }

    [JsonProperty("DEFAULT")]
    public string Default { get; set; }
  }
}
