/*
 * Groups consent entries under a rich-text title, with one selection flag for the whole group that
 * stays false when the JSON omits it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferConsents : IOfferItem
    {
        [JsonProperty("title")]
        public OfferRichText.OfferRichTextConfig Title { get; set; }

        [JsonProperty("items")]
        public List<OfferConsentItem> Items { get; set; }

        [JsonProperty("isSelected")]
        public bool IsSelected { get; set; }
    }
}
