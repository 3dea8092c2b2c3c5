/*
 * Names one attribute that AuthInfo reports as missing, together with the error message for it.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    public class MissedAttribute
    {
        [JsonProperty("attributeName")]
        public string AttributeName { get; set; }

        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
