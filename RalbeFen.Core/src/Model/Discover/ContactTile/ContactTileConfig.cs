/*
 * JSON-bound settings for a contact tile: rich-text title and description, button text, target
 * number, offer type and category, login type, tab list and a corner image URL.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.ContactTile;

public class ContactTileConfig : BaseOfferConfig
{
    /// <summary>
    /// Returned as the tile's BusinessOfferType.
    /// </summary>
    [JsonProperty("type")]
    public BusinessOfferType Type { get; set; }

    [JsonProperty("category")]
    public OfferCategory Category { get; set; }

    [JsonProperty("title")]
    public OfferRichTextConfig Title { get; set; }

    [JsonProperty("description")]
    public OfferRichTextConfig Description { get; set; }

    [JsonProperty("buttonText")]
    public string ButtonText { get; set; }

    /// <summary>
    /// Kept as a plain string; nothing here parses or checks its format.
    /// </summary>
    [JsonProperty("targetNumber")]
    public string TargetNumber { get; set; }

    [JsonProperty("userLoginType")]
    public OfferUserLoginType UserLoginType { get; set; }

    /// <summary>
    /// Integer ids of the tabs that list this offer; null when the key is absent from the JSON.
    /// </summary>
    [JsonProperty("tabsWithThisOffer")]
    public IList<int> TabsWithThisOffer { get; set; }

    [JsonProperty("cornerImageUrl")]
    public string CornerImageUrl { get; set; }
}
