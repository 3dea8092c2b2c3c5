/*
 * Saved bank card details, usable as a payment option. Index and issuer may be null, while mask,
 * validity month and validity year are kept as strings.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class BankCardOneClickResponse : IPaymentOptionRequest
  {
    [JsonProperty("index")]
    public string? Index { get; set; }

    [JsonProperty("issuer")]
    public string? Issuer { get; set; }

    [JsonProperty("mask")]
    public string Mask { get; set; }

    [JsonProperty("validityMonth")]
    public string ValidityMonth { get; set; }

    [JsonProperty("validityYear")]
    public string ValidityYear { get; set; }
  }
}
