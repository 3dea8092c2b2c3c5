/*
 * Wraps the online cookie value that is returned as JSON.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    public class OnlineSession
    {
        [JsonProperty("onlineCookie")]
        public string OnlineCookie { get; set; }
    }
}
