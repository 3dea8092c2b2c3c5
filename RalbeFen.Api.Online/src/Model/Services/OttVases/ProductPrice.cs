/*
 * One price entry: name and description, a Price with duty-free and tax-included amounts, price
 * type and unit strings, and a list of OttPriceAlteration.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class ProductPrice
    {
        [JsonProperty(propertyName: "name")]
        public string Name { get; set; }

        [JsonProperty(propertyName: "description")]
        public string Description { get; set; }

        [JsonProperty(propertyName: "price")]
        public Price Price { get; set; }

        [JsonProperty(propertyName: "priceType")]
        public string PriceType { get; set; }

        [JsonProperty(propertyName: "unitOfMeasure")]
        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// Each alteration has its own Price and recurring period, kept separate from the base
        /// Price above.
        /// </summary>
        [JsonProperty(propertyName: "priceAlteration")]
        public List<OttPriceAlteration> PriceAlteration { get; set; }
    }
}
