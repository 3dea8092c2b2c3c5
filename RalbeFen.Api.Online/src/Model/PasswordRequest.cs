using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model
{
    /// <summary>
    /// Setters are internal, so only this library can fill a request. Use either OldPassword or
    /// OneTimePassword.
    /// </summary>
    public class PasswordRequest
    {
        [JsonProperty("old_password")]
        public string OldPassword { get; internal set; }

        [JsonProperty("new_password")]
        public string NewPassword { get; internal set; }

        /// <summary>
        /// <para>
        /// NOTE: This property will be used if client want to send one time password instead of old password.
        /// </para>
        /// </summary>
        [JsonProperty("one_time_password")]
        public string OneTimePassword { get; internal set; }

        /// <summary>
        /// <para>
        /// NOTE: This property will be used if client want to send OOTP instead of old password. 
        /// You should send email, besides to OTP. 
        /// </para>
        /// <para>
        /// WARNING: The customer should not know this email.
        /// </para>
        /// </summary>
        [JsonProperty("email")]
        public string Email { get; internal set; }
    }
}
