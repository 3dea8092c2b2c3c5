/*
 * Breaking news tile promotion that reads its slug and login type from its config, while the
 * business offer type is fixed rather than read.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.BreakingNews;

public class BreakingNewsTile : BasePromotion<BreakingNewsTileConfig>
{
    public override string NbaSlug => Config.NbaFilledOfferSlugName;
    /// <summary>
    /// Always Cyrovik; the config has no type field.
    /// </summary>
    public override BusinessOfferType BusinessOfferType => BusinessOfferType.Cyrovik;
    public override OfferUserLoginType UserLoginType => Config.UserLoginType;
}
