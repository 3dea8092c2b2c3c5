/*
 * A banner promotion whose slug, business type and login type are read from
 * PromotionalBannerConfig on each access, so Config must be non-null before any of them is read.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.PromotionalBanner
{
    public class PromotionalBanner : BasePromotion<PromotionalBannerConfig>
    {
        public override string NbaSlug => Config.NbaFilledOfferSlugName;
        public override BusinessOfferType BusinessOfferType => Config.Type;
        public override OfferUserLoginType UserLoginType => Config.UserLoginType;
    }
}
