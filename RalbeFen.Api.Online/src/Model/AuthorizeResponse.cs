using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    /// <summary>
    /// One shape covers two outcomes: a success fills the first group of fields, and a required
    /// action fills the second.
    /// </summary>
    public class AuthorizeResponse
    {
        // These 3 are the properties of AuthResponse when the authentication is successful

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// This is an int here, while SendAuthorizationSmsResponse reads the same key as a long.
        /// </summary>
        [JsonProperty("sms_index")]
        public int SmsIndex { get; set; }



        // These 3 are the properties of AuthResponse when the authentication raised a required action

        [JsonProperty("numberPhone")]
        public string NumberPhone { get; set; }

        /// <summary>
        /// Pass this back in RequiredActionRequest together with the OTP code.
        /// </summary>
        [JsonProperty("executionId")]
        public string ExecutionId { get; set; }

        [JsonProperty("required_action")]
        public RequiredAction RequiredAction { get; set; }
    }
}
