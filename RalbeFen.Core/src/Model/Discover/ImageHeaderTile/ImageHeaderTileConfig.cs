/*
 * JSON-bound settings for an image header tile: rich-text title and description, an image URL,
 * offer type, login type, slug name, tab ids and category.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.ImageHeaderTile;

public class ImageHeaderTileConfig : BaseOfferConfig
{
    [JsonProperty("title")]
    public OfferRichTextConfig Title { get; set; }

    [JsonProperty("description")]
    public OfferRichTextConfig Description { get; set; }

    [JsonProperty("imageUrl")]
    public string ImageUrl { get; set; }

    [JsonProperty("type")]
    public BusinessOfferType Type { get; set; }

    [JsonProperty("userLoginType")]
    public OfferUserLoginType UserLoginType { get; set; }

    /// <summary>
    /// Returned as the tile's NbaSlug; a missing key leaves it null.
    /// </summary>
    [JsonProperty("nbaFilledOfferSlugName")]
    public string NbaFilledOfferSlugName { get; set; }

    /// <summary>
    /// Integer tab ids; left null when the key is absent.
    /// </summary>
    [JsonProperty("tabsWithThisOffer")]
    public IList<int> TabsWithThisOffer { get; set; }

    [JsonProperty("category")]
    public OfferCategory Category { get; set; }
}
