/*
 * An offer promotion built on BasePromotion with an OfferConfig. Business type, login type and
 * slug are read from Config on each access, so Config must be set before any of them is read.
 * Recommendations and BusinessId are held on the offer itself.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Model.TelvilinDocument;

namespace RalbeFen.Core.Model.Discover.Offers
{
    public class Offer : BasePromotion<OfferConfig>
    {
        public IEnumerable<AiRecommendation> Recommendations { get; set; }

        public override BusinessOfferType BusinessOfferType => Config.Type;

        public override OfferUserLoginType UserLoginType => Config.UserLoginType;

        public override string NbaSlug => Config.NbaFilledOfferSlugName;
        public string BusinessId { get; set; }
    }
}
