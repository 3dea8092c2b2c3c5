/*
 * Holds the campaign hash and id together with the recommended set, all read by explicit JSON
 * keys.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.TelvilinDocument
{
    public class Recommendations
    {
        [JsonProperty("campaignHash")]
        public string CampaignHash { get; set; }

        [JsonProperty("campaignId")]
        public string CampaignId { get; set; }

        [JsonProperty("recommended")]
        public Recommended Recommended { get; set; }
    }
}
