/*
 * Describes a related offering by id, name, type and characteristics; RelatedProductOffering reads
 * its productOffering key into this type.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttRelatedParty
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("productCharacteristic")]
        public IList<Characteristic> ProductCharacteristic { get; set; }
    }
}
