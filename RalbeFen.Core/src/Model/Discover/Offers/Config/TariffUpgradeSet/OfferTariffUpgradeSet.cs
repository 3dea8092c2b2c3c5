/*
 * An offer item that holds the rows of a tariff upgrade set as an interface-typed list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet
{
    public class OfferTariffUpgradeSet : IOfferItem
    {
        [JsonProperty("items")]
        public List<IOfferTariffUpgradeSetItem> Items { get; set; }
    }
}
