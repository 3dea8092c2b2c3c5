/*
 * Shared base for prepaid gift tiles. Slug, business type and login type are read from Config on
 * each access, and Config must derive from BasePrepaidGiftTileConfig, so subclasses only pick the
 * config type.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.Prepaid
{
    public abstract class BasePrepaidGiftTile<TConfig> : BasePromotion<TConfig> where TConfig : BasePrepaidGiftTileConfig
    {
        public override string NbaSlug => Config.NbaFilledOfferSlugName;
        
        public override BusinessOfferType BusinessOfferType => Config.Type;

        public override OfferUserLoginType UserLoginType => Config.UserLoginType;
    }
}
