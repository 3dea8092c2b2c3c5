/*
 * Builds a product order request with a category, channels, order items, related parties, an
 * external id and a requested completion date.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services.OttVases;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class ManageOttProductRequest
    {
        [JsonProperty("category")]
        public string Category { get; set; }
        [JsonProperty("channel")]
        public List<ChannelOrderItem> Channel { get; set; }
        /// <summary>
        /// Each item is an OttProductOrderItem carrying an action, an offering, a product and
        /// prices.
        /// </summary>
        [JsonProperty("productOrderItem")]
        public List<OttProductOrderItem> ProductOrderItem { get; set; }
        [JsonProperty("relatedParty")]
        public List<RelatedParty> RelatedParty { get; set; }
        /// <summary>
        /// A plain string, so Json.NET writes it unchanged; the caller must format the date itself.
        /// </summary>
        [JsonProperty("requestedCompletionDate")]
        public string RequestedCompletionDateString { get; set; }
        [JsonProperty("externalId")]
        public string ExternalId { get; set; }
    }
}
