/*
 * One product line of a payment, with a description, type string, Amount and number, plus the
 * members inherited from DataBase. PaymentRequest holds these lines in PaymentProducts.
 */
using System;
using RalbeFen.Api.Online.Model.Base;
using RalbeFen.Api.Online.Model.Billings;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class PaymentProduct : DataBase
  {
    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("type")]
    public string Type { get; set; }

    [JsonProperty("amount")]
    public Amount Amount { get; set; }

    [JsonProperty("number")]
    public string Number { get; set; }
  }
}
