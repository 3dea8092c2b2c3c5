/*
 * Contact tile promotion whose offer type and login type come from its config; it has no slug, so
 * NbaSlug is always an empty string.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.ContactTile;

public class ContactTile : BasePromotion<ContactTileConfig>
{
    public override string NbaSlug => string.Empty;
    public override BusinessOfferType BusinessOfferType => Config.Type;
    public override OfferUserLoginType UserLoginType => Config.UserLoginType;
}
