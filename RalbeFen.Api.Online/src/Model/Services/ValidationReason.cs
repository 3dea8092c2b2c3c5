/*
 * Holds one reason text read from the JSON field reasonDescription.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ValidationReason
    {
        [JsonProperty(propertyName: "reasonDescription")]
        public string Description { get; set; }
    }
}
