/*
 * JSON-bound settings for a breaking news tile: login type, slug name, background, rich-text
 * description and icon, on top of the hidden flag and version inherited from the base config.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Model.RemoteAction;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.BreakingNews;

public class BreakingNewsTileConfig : BaseOfferConfig
{
    [JsonProperty("userLoginType")]
    public OfferUserLoginType UserLoginType { get; set; }

    /// <summary>
    /// Returned as the tile's NbaSlug.
    /// </summary>
    [JsonProperty("nbaFilledOfferSlugName")]
    public string NbaFilledOfferSlugName { get; set; }
    
    [JsonProperty("background")]
    public GhostBackground Background { get; set; }
    
    [JsonProperty("description")]
    public OfferRichTextConfig Description { get; set; }
    
    [JsonProperty("icon")]
    public OfferIconTypes Icon { get; set; }
}
