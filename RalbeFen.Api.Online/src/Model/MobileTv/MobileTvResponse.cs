/*
 * Holds a mobile TV record keyed by MSISDN, with its status and a login and pin, both kept as
 * strings.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.MobileTv
{
    public class MobileTvResponse
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("status")]
        public MobileTvStatus Status { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("pin")]
        public string Pin { get; set; }
    }
}
