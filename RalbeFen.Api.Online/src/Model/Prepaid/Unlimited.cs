/*
 * One unlimited entry with a name, a description and a validity end, given both as a string and as
 * a DateTime read from separate keys.
 */
using System;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class Unlimited
  {
    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("validTo")]
    public string ValidTo { get; set; }

    [JsonProperty("rawValidTo")]
    public DateTime RawValidTo { get; set; }
  }
}
