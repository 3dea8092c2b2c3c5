/*
 * Bank card payment option that carries only the oneClick flag, as UseOneClick.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class BankCardRequest : IPaymentOptionRequest
  {
    [JsonProperty("oneClick")]
    public bool UseOneClick { get; set; }
  }
}
