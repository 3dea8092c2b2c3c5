/*
 * Cost, item count and length for one usage category. Summary uses this shape for content,
 * messages and voice.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class Content
  {
    [JsonProperty("cost")]
    public PrepaidAmount Cost { get; set; }

    [JsonProperty("count")]
    public int Count { get; set; }

    [JsonProperty("length")]
    public PrepaidAmount Length { get; set; }
  }
}
