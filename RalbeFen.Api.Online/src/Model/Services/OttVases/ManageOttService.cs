/*
 * Order body built from lists of ChannelOrderItem, ProductOrderItem and RelatedParty, plus
 * category, description and external id strings. No property here sets NullValueHandling.Ignore,
 * so the serializer's own settings decide whether null lists are written.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ManageOttService
    {
        [JsonProperty(propertyName: "category")]
        public string Category { get; set; }

        [JsonProperty(propertyName: "channel")]
        public List<ChannelOrderItem> Channel { get; set; }

        [JsonProperty(propertyName: "productOrderItem")]
        public List<ProductOrderItem> ProductOrderItem { get; set; }

        [JsonProperty("relatedParty")]
        public List<RelatedParty> RelatedParty { get; set; }

        /// <summary>
        /// The completion date is a plain string, so it is sent in whatever format the caller sets;
        /// nothing here parses or checks it.
        /// </summary>
        [JsonProperty("requestedCompletionDate")]
        public string RequestedCompletionDate { get; set; }

        /// <summary>
        /// Callback URL.
        /// </summary>
        [JsonProperty("externalId")]
        public string ExternalId { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
