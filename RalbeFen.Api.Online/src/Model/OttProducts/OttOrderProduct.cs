/*
 * The product part of an order item: its id, the chosen characteristics and the
 * OttProductSpecification it follows.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttOrderProduct
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("productCharacteristic")]
        public IList<OttOrderCharacteristic> ProductCharacteristic { get; set; }
        [JsonProperty("productSpecification")]
        public OttProductSpecification ProductSpecification { get; set; }
    }
}
