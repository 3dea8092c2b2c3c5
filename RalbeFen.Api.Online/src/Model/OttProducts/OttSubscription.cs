/*
 * A subscription whose id is read from the subscriptionId key into Id, together with its
 * OttVasStatus.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Model.Services.OttVases;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttSubscription
    {
        [JsonProperty("subscriptionId")]
        public string Id { get; set; }
        [JsonProperty("status")]
        public OttVasStatus Status { get; set; }
    }
}
