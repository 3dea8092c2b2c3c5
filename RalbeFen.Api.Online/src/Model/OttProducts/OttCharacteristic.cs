/*
 * Extends Characteristic with a description and a list of OttCharacteristicValue entries, each
 * made of an id, a value and a value type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.OttProducts
{
    public class OttCharacteristic:Characteristic
    {
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("values")]
        public List<OttCharacteristicValue> Values { get; set; }
    }
}
