/*
 * Gift offer promotion: slug and offer type come from its config, login type is always Full, and
 * FilledGiftInfo carries the typed gift data.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.GiftOffers;

public class GiftOffer : BasePromotion<GiftOfferConfig>
{
    public GiftInfo FilledGiftInfo { get; set; }

    public override string NbaSlug => Config.NbaFilledGiftSlugName;
    public override BusinessOfferType BusinessOfferType => Config.Type;
    public override OfferUserLoginType UserLoginType => OfferUserLoginType.Full;
}
