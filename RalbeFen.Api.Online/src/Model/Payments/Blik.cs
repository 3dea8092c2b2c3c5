/*
 * BLIK payment option that carries the authorization code and the oneClick flag under their JSON
 * names.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
    public class Blik : IPaymentOption
    {
        [JsonProperty("authorizationCode")]
        public string AuthorizationCode { get; set; }

        [JsonProperty("oneClick")]
        public bool UseOneClick { get; set; }
    }
}
