/*
 * A shortcuts promotion whose business offer type, login type and Nba slug are each read from its
 * ShortcutsOfferConfig on every access.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.ShortcutsOffers
{
    public class ShortcutsOffer : BasePromotion<ShortcutsOfferConfig>
    {
        public override BusinessOfferType BusinessOfferType => Config.Type;

        public override OfferUserLoginType UserLoginType => Config.UserLoginType;

        public override string NbaSlug => Config.NbaFilledOfferSlugName;
    }
}
