/*
 * Stored-card payment option with its index, issuer, mask and validity month and year, all kept as
 * JSON strings, so nothing here parses numbers or dates.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
    public class BankCardOneClick : IPaymentOption
    {
        [JsonProperty("index")]
        public string Index { get; set; }

        [JsonProperty("issuer")]
        public string Issuer { get; set; }

        [JsonProperty("mask")]
        public string Mask { get; set; }

        [JsonProperty("validityMonth")]
        public string ValidityMonth { get; set; }

        [JsonProperty("validityYear")]
        public string ValidityYear { get; set; }
    }
}
