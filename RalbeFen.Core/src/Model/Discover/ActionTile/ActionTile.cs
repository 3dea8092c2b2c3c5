/*
 * Action tile promotion. ActionTile takes its offer type and login type from its configuration and
 * exposes them through the promotion base. ActionTileConfig holds the JSON-mapped content: type,
 * category, rich-text title and description, action button, login type and tab list.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Model.TelvilinPromotion;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.ActionTile;

public class ActionTile : BasePromotion<ActionTileConfig>
{
    /// <summary>
    /// Always empty for action tiles.
    /// </summary>
    public override string NbaSlug => string.Empty;
    /// <summary>
    /// Read from Config on every access, so this throws NullReferenceException while Config is
    /// null.
    /// </summary>
    public override BusinessOfferType BusinessOfferType => Config.Type;
    public override OfferUserLoginType UserLoginType => Config.UserLoginType;
}

public class ActionTileConfig : BaseOfferConfig
{
    [JsonProperty("type")]
    public BusinessOfferType Type { get; set; }

    [JsonProperty("category")]
    public OfferCategory Category { get; set; }

    [JsonProperty("title")]
    public OfferRichTextConfig Title { get; set; }

    [JsonProperty("description")]
    public OfferRichTextConfig Description { get; set; }

    [JsonProperty("actionButton")]
    public OfferActionItem ActionButton { get; set; }

    [JsonProperty("userLoginType")]
    public OfferUserLoginType UserLoginType { get; set; }

    /// <summary>
    /// Tab values that list this offer; null when the key is absent from the JSON.
    /// </summary>
    [JsonProperty("tabsWithThisOffer")]
    public IList<int> TabsWithThisOffer { get; set; }
}
