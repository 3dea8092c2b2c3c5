/*
 * Offer item that carries a single rich-text block under the text key.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.AdditionalInfo;

public class OfferInfo : IOfferItem
{
    [JsonProperty("text")]
    public OfferRichTextConfig Text { get; set; }
}
