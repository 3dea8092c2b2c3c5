/*
 * The product at the far end of a ProductRelationshipItem, with an id, an optional party type and
 * characteristics.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services.OttVases;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class ProductRelatedParty
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// Nullable enum, so a missing type stays null rather than taking the zero value.
        /// </summary>
        [JsonProperty("type")]
        public RelatedPartyType? Type { get; set; }
        [JsonProperty("productCharacteristics")]
        public IList<Characteristic> ProductCharacteristics { get; set; }
    }
}
