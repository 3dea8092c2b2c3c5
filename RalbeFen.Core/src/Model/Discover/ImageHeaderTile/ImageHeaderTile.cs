/*
 * Image header tile promotion whose slug, offer type and login type are all read straight from its
 * config.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.ImageHeaderTile;

public class ImageHeaderTile : BasePromotion<ImageHeaderTileConfig>
{
    public override string NbaSlug => Config.NbaFilledOfferSlugName;
    public override BusinessOfferType BusinessOfferType => Config.Type;
    public override OfferUserLoginType UserLoginType => Config.UserLoginType;
}
