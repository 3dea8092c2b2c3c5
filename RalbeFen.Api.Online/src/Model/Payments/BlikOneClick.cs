/*
 * Payment option holding only the key serialized as blikAMKey.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
    public class BlikOneClick : IPaymentOption
    {
        [JsonProperty("blikAMKey")]
        public string BlikAmKey { get; set; }
    }
}
