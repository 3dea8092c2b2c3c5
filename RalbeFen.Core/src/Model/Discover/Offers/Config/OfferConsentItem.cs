/*
 * One consent entry with rich-text wording and a plain-string tooltip, exposed through
 * IOfferToolTipItem.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferConsentItem : IOfferToolTipItem
    {
        [JsonProperty("text")]
        public OfferRichTextConfig Text { get; set; }

        [JsonProperty("toolTipText")]
        public string ToolTipText { get; set; }
    }
}
