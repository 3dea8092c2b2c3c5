/*
 * Cost and transferred amount for data usage within a usage Summary.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class Data
  {
    [JsonProperty("cost")]
    public PrepaidAmount Cost { get; set; }

    [JsonProperty("transfer")]
    public PrepaidAmount Transfer { get; set; }
  }
}
