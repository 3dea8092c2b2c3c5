/*
 * Offer item with a photo URL, a rich-text header and a list of detail lines, each detail holding
 * one rich-text block.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.AdditionalInfo;

public class OfferTile : IOfferItem
{
    [JsonProperty("photoUrl")]
    public string PhotoUrl { get; set; }

    [JsonProperty("headerText")]
    public OfferRichTextConfig HeaderText { get; set; }

    [JsonProperty("details")]
    public List<OfferTileDetail> Details { get; set; }
}
