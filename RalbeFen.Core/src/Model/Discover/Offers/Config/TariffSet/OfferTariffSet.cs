/*
 * A tariff set item with a rich-text title, one icon and a list of entries. The list is typed by
 * IOfferTariffSetItem, so the concrete class of each element decides what fields it has.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffSet
{
    public class OfferTariffSet : IOfferItem
    {
        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; set; }

        [JsonProperty("icon")]
        public OfferIconTypes Icon { get; set; }

        [JsonProperty("items")]
        public List<IOfferTariffSetItem> Items { get; set; }
    }
}
