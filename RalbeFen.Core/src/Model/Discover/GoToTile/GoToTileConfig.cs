/*
 * JSON-bound settings for a go-to tile: slug, tab ids, offer type and category, login type,
 * rich-text title, link text with an accent flag, an icon type, an image URL and an action item.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.GoToTile;

public class GoToTileConfig : BaseOfferConfig
{
    [JsonProperty("nbaFilledOfferSlugName")]
    public string NbaFilledOfferSlugName { get; set; }

    [JsonProperty("tabsWithThisOffer")]
    public IList<int> TabsWithThisOffer { get; set; }

    [JsonProperty("type")]
    public BusinessOfferType Type { get; set; }

    [JsonProperty("category")]
    public OfferCategory Category { get; set; }

    [JsonProperty("userLoginType")]
    public OfferUserLoginType UserLoginType { get; set; }

    [JsonProperty("title")]
    public OfferRichTextConfig Title { get; set; }

    [JsonProperty("linkText")]
    public string LinkText { get; set; }

    /// <summary>
    /// Defaults to false when the key is absent.
    /// </summary>
    [JsonProperty("isLinkTextAccentColor")]
    public bool IsLinkTextAccentColor { get; set; }

    /// <summary>
    /// Typed as IconType, unlike the OfferIconTypes used by the breaking news tile and gift
    /// description items.
    /// </summary>
    [JsonProperty("icon")]
    public IconType Icon { get; set; }

    [JsonProperty("imageUrl")]
    public string ImageUrl { get; set; }

    [JsonProperty("action")]
    public OfferActionItem Action { get; set; }
}
