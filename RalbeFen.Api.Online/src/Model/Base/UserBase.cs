/*
 * Base shape for user-related payloads: identifier and link strings, plus a validity window held
 * in a ValidDates object, all optional in JSON.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Base
{
    public class UserBase
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "href")]
        public string Href { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "validFor")]
        public ValidDates ValidFor { get; set; }
    }
}
