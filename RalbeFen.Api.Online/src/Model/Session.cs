/*
 * Describes one session: its id, the phone model and the time it was last accessed.
 */
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model
{
    public class Session
    {
        [JsonProperty("sessionId")]
        public string Id { get; set; }

        [JsonProperty("phoneModel")]
        public string PhoneModel { get; set; }

        /// <summary>
        /// Not nullable, so a missing key leaves default(DateTime).
        /// </summary>
        [JsonProperty("lastAccess")]
        public DateTime LastAccess { get; set; }
    }
}
