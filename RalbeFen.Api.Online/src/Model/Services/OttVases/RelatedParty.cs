/*
 * A reference with an id and optional name, nullable type and characteristics. Each optional
 * member carries NullValueHandling.Ignore and is dropped from written JSON when null, so a
 * reference can be written as just an id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class RelatedParty
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty(propertyName: "name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(propertyName: "type", NullValueHandling = NullValueHandling.Ignore)]
        public RelatedPartyType? Type { get; set; }

        [JsonProperty(propertyName: "productCharacteristic", NullValueHandling = NullValueHandling.Ignore)]
        public IList<Characteristic> ProductCharacteristic { get; set; }
    }
}
