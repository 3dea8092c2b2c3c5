/*
 * Sends an OTP code for a pending required action.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    public class RequiredActionRequest
    {
        /// <summary>
        /// Uses the same JSON key as RequiredActionResponse.ExecutionId.
        /// </summary>
        [JsonProperty("executionId")]
        public string ExecutionId { get; set; }

        [JsonProperty("otpCode")]
        public string OtpCode { get; set; }
    }
}
