/*
 * Holds the server's reply to a required action: a state, an SMS index, a phone number, a possible
 * further required action and its execution id.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    public class RequiredActionResponse
    {
        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// An int here, while SendAuthorizationSmsResponse reads the same "sms_index" key as a
        /// long.
        /// </summary>
        [JsonProperty("sms_index")]
        public int SmsIndex { get; set; }

        [JsonProperty("numberPhone")]
        public string NumberPhone { get; set; }

        [JsonProperty("required_action")]
        public RequiredAction RequiredAction { get; set; }

        [JsonProperty("executionId")]
        public string ExecutionId { get; set; }
    }
}
