/*
 * Usage totals per category: content, messages and voice share the Content shape, data uses Data,
 * and a total cost is added.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class Summary
  {
    [JsonProperty("cont")]
    public Content Content { get; set; }

    [JsonProperty("data")]
    public Data Data { get; set; }

    [JsonProperty("msg")]
    public Content Message { get; set; }

    [JsonProperty("totalCost")]
    public PrepaidAmount TotalCost { get; set; }

    [JsonProperty("voice")]
    public Content Voice { get; set; }
  }
}
