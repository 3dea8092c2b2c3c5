/*
 * A satisfaction poll promotion. Its Nba slug, business offer type and login type are each read
 * straight from its SatisfactionPollConfig on every access.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.SatisfactionPoll
{
    public class SatisfactionPoll : BasePromotion<SatisfactionPollConfig>
    {
        public override string NbaSlug => Config.NbaFilledOfferSlugName;
        
        public override BusinessOfferType BusinessOfferType => Config.Type;

        public override OfferUserLoginType UserLoginType => Config.UserLoginType;
    }
}
