/*
 * Payment request that nests an Account, a Payer, a list of PaymentProduct lines and a
 * PaymentMethod whose Details pass through PaymentOptionConverter. It also carries the total
 * Amount, channel id, status and transaction link.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Billings;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class PaymentRequest
  {
    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("account")]
    public Account Account { get; set; }
    
    [JsonProperty("channelId")]
    public string ChannelId { get; set; }
    
    [JsonProperty("payer")]
    public Payer Payer { get; set; }
    
    [JsonProperty("products")]
    public IList<PaymentProduct> PaymentProducts { get; set; }
    
    [JsonProperty("method")]
    public PaymentMethod Method { get; set; }
    
    [JsonProperty("status")]
    public string Status { get; set; }
    
    [JsonProperty("totalAmount")]
    public Amount TotalAmount { get; set; }
    
    [JsonProperty("transactionLink")]
    public string TransactionLink { get; set; }
    
    /// <summary>
    /// This is a non-nullable int, so a missing "validityTime" deserializes as 0.
    /// </summary>
    [JsonProperty("validityTime")]
    public int ValidityTime { get; set; }
  }
}
