/*
 * Billing cycle definition with an id, a name and integer start and end days. An absent day key
 * leaves that day at 0, so 0 can mean missing rather than a real day.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class CycleSpecification
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "startDay")]
        public int StartDay { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "endaDay")]
        public int EndDay { get; set; }
    }
}
