/*
 * Wraps one string: PresentationMediaType is filled from the payload's id key.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class PresentationMedia
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string PresentationMediaType { get; set; }
    }
}
