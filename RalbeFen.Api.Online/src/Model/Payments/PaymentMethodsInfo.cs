/*
 * Lists the available payment methods together with a decimal commission value read from
 * "bmCommission".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class PaymentMethodsInfo
  {
    [JsonProperty("bmCommission")]
    public decimal BMCommission { get; set; }

    [JsonProperty("methods")]
    public IList<PaymentMethod> PaymentMethods { get; set; }
  }
}
