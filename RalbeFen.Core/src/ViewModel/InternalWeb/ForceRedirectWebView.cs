/*
 * JSON-bound settings saying whether a forced web-view redirect is on, and its URL.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.ViewModel.InternalWeb
{
    public class ForceRedirectWebView
    {
        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }
        
        [JsonProperty("url")] 
        public string Url { get; set; }
    }
}
