/*
 * Wraps the history entries, reading them from the JSON "content" array into Payments.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class PaymentHistoryResponse
  {
    [JsonProperty("content")]
    public IList<PaymentHistory> Payments { get; set; }
  }
}
