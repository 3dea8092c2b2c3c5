/*
 * Tariff set summary row with the same rich-text title and value as OfferTariffSetItem, but no
 * tooltip.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffSet
{
    public class OfferTariffSetSummaryItem : IOfferTariffSetItem
    {
        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; set; }

        [JsonProperty("value")]
        public OfferRichTextConfig Value { get; set; }
    }
}
