/*
 * Minimal bill reference holding an id and the bill number, which is read from the billNo key.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class CustomerBill
    {
        [JsonProperty(Required = Required.Default, PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "billNo")]
        public string BillNumber { get; set; }
    }
}
