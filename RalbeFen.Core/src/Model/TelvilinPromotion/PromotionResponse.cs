/*
 * Envelope whose "data" array holds the promotions from one response.
 */
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.TelvilinPromotion
{
    public class PromotionResponse
    {
        [JsonProperty("data")]
        public Promotion[] Data { get; set; }
    }
}
