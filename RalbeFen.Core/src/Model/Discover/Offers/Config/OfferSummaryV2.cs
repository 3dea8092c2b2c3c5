/*
 * A summary block with a rich-text title over a list typed by the abstract OfferBaseSummaryItem.
 * Both references are init-only.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferSummaryV2 : IOfferItem
    {
        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; init; }

        [JsonProperty("items")]
        public List<OfferBaseSummaryItem> Items { get; init; }
    }
}
