/*
 * The base row of a tariff upgrade set, with a rich-text title, description and value plus an
 * icon. The separator, service, sub-service and summary rows subclass it without adding fields, so
 * they differ only by type.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet
{
    public class OfferTariffUpgradeSetItem : IOfferTariffUpgradeSetItem
    {
        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; set; }

        [JsonProperty("icon")]
        public OfferIconTypes Icon { get; set; }

        [JsonProperty("description")]
        public OfferRichTextConfig Description { get; set; }

        [JsonProperty("value")]
        public OfferRichTextConfig Value { get; set; }
    }
}
