using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// One option of a FixAttribute: Description is shown, and Value is what gets sent back.
    /// </summary>
    public class AllowedValue
    {
        /// <summary>
        /// This property will be used as value shown in UI.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// This property will be used as underlined value.
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
