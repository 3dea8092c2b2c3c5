/*
 * Payment account reference: a code and a PaymentAccountType, plus the members inherited from
 * DataBase.
 */
using RalbeFen.Api.Online.Model.Base;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class Account : DataBase
  {
    [JsonProperty("code")]
    public string Code { get; set; }
    
    [JsonProperty("type")]
    public PaymentAccountType Type { get; set; }
  }
}
