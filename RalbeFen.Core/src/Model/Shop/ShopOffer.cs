/*
 * Shop promotion whose slug, business offer type and login type are all read from its
 * ShopOfferConfig, so each getter throws if Config is null.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Shop
{
    public class ShopOffer : BasePromotion<ShopOfferConfig>
    {
        public override string NbaSlug => Config.NbaFilledShopSlugName;

        public override BusinessOfferType BusinessOfferType => Config.Type;

        public override OfferUserLoginType UserLoginType => Config.UserLoginType;
    }
}
