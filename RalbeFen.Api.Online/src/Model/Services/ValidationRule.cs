using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// Both members are strings, so neither the expression nor the URI is checked here.
    /// </summary>
    public class ValidationRule
    {
        /// <summary>
        /// Regular expression to validate against.
        /// </summary>
        [JsonProperty(propertyName: "constraint")]
        public string Constraint { get; set; }

        /// <summary>
        /// Validating service URI.
        /// </summary>
        [JsonProperty(propertyName: "validationService")]
        public string ValidationService { get; set; }
    }
}
