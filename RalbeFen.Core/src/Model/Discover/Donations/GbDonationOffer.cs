/*
 * Donation offer promotion: slug and offer type come from its config, login type is always Full,
 * and FilledDonationInfo carries the per-user donation state.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.Donations;

public class GbDonationOffer : BasePromotion<GbDonationOfferConfig>
{
    public override string NbaSlug => Config.NbaFilledDonationSlugName;
    public override BusinessOfferType BusinessOfferType => Config.Type;
    public override OfferUserLoginType UserLoginType => OfferUserLoginType.Full;

    public GbDonationInfo FilledDonationInfo { get; set; }
}
