/*
 * A detail row built from rich-text parts: a main text with an addition, a right-side text and a
 * description, each null when its JSON key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferDetailsItem : IOfferItem
    {
        [JsonProperty("mainText")]
        public OfferRichText.OfferRichTextConfig MainText { get; set; }
        
        [JsonProperty("mainTextAddition")]
        public OfferRichText.OfferRichTextConfig MainTextAddition { get; set; }

        [JsonProperty("rightSideText")]
        public OfferRichText.OfferRichTextConfig RightSideText { get; set; }

        [JsonProperty("description")]
        public OfferRichText.OfferRichTextConfig Description { get; set; }

        /// <summary>
        /// Nested split-text rows, which are themselves IOfferItem instances. The list is null, not
        /// empty, when the key is missing.
        /// </summary>
        [JsonProperty("additionalDetailsItems")]
        public IList<OfferHorizontalSplitTextItem> AdditionalDetailsItems { get; set; }
    }
}
