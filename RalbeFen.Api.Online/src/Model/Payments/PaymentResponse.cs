/*
 * Payment reply with an id, a PaymentStatusType status, a transaction link and a list of
 * BlikAmListItem keys. The list stays null when the JSON lacks "blikAMList".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class PaymentResponse
  {
    [JsonProperty("blikAMList")]
    public List<BlikAmListItem> BlikAmList { get; set; }
    
    [JsonProperty("id")]
    public string Id { get; set; }
    
    [JsonProperty("status")]
    public PaymentStatusType Status { get; set; }
    
    [JsonProperty("transactionLink")]
    public string TransactionLink { get; set; }
  }
}
