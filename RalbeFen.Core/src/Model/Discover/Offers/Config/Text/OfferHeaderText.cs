/*
 * An offer item with one rich-text block from the key "text", shaped like OfferText.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.Text
{
    public class OfferHeaderText : IOfferItem
    {
		[JsonProperty("text")]
		public OfferRichTextConfig Text { get; set; }
    }
}
