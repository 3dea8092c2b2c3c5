/*
 * Holds the state and SMS index returned after an authorization SMS is sent.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    public class SendAuthorizationSmsResponse
    {
        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("sms_index")]
        public long SmsIndex { get; set; }
    }
}
