/*
 * Card payment option that carries only the JSON oneClick flag.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
    public class BankCard : IPaymentOption
    {
        [JsonProperty("oneClick")]
        public bool UseOneClick { get; set; }
    }
}
