/*
 * One promotion image, given as a url string and a type label.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.TelvilinPromotion
{
    public class PromotionImage
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
