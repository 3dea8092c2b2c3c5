/*
 * One payment method. Details is an interface type, so it is read and written through
 * PaymentOptionConverter instead of being instantiated directly.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Utils;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class PaymentMethod
  {
    [JsonProperty("Id")]
    public string? Id { get; set; }
    
    [JsonProperty("type")]
    public PaymentMethodType Type { get; set; }

    [JsonProperty("details")]
    [JsonConverter(typeof(PaymentOptionConverter))]
    public IPaymentOptionRequest Details { get; set; }
  }
}
