/*
 * One detail line inside an OfferTile, holding a single rich-text block.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.AdditionalInfo;

public class OfferTileDetail
{
    [JsonProperty("text")]
    public OfferRichTextConfig Text { get; set; }
}
