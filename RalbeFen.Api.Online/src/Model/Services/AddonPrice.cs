/*
 * One add-on price: a description string and a gross amount read from grossAmount as a decimal.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class AddonPrice
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("grossAmount")]
        public decimal GrossAmount { get; set; }
    }
}
