/*
 * Usage records together with their per-category Summary, read from "records" and "sum".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class UsageHistory
  {
    [JsonProperty("records")]
    public IList<UsageRecord> Records { get; set; }

    [JsonProperty("sum")]
    public Summary Sum { get; set; }
  }
}
