using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Contact
{
    /// <summary>
    /// Deserialized from JSON. When "isActive" is missing it stays false, so the feature is treated
    /// as disabled.
    /// </summary>
    public class GoToWebViewItem
    {
        /// <summary>
        /// Text of Button on My Contact Page
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// Url of WebView that will be shown on Click on Button on My Contact Page
        /// </summary>
        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// Flag to indicate weteher feature that belongs to this item is Active(enabled) or not
        /// </summary>
        [JsonProperty("isActive")]
        public bool IsActive { get; set; }
    }
}
