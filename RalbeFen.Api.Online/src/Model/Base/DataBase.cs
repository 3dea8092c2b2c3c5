/*
 * Common base for payload objects that carry an identifier, a link and a display name.
 * BillingAccount inherits these three JSON-mapped strings.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Base
{
    public class DataBase
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "href")]
        public string Href { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "name")]
        public string Name { get; set; }
    }
}
