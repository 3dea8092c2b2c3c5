/*
 * One payment history entry. Entry and bill dates are nullable, so a missing or null date
 * deserializes to null, while the amount and type id stay strings.
 */
using System;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class PaymentHistory
  {
    [JsonProperty("entryDate")]
    public DateTime? EntryDate { get; set; }
    
    [JsonProperty("billDate")]
    public DateTime? BillDate { get; set; }
    
    [JsonProperty("amount")]
    public string Amount { get; set; }
    
    [JsonProperty("typeName")]
    public string TypeName { get; set; }
    
    [JsonProperty("typeId")]
    public string TypeId { get; set; }
  }
}
