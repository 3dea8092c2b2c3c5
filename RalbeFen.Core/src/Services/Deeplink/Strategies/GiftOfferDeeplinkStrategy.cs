/*
 * Binds the gift-offer target to BaseGiftOfferDeeplinkStrategy with GiftOfferDetailsViewModel as
 * its screen. It overrides only SupportedTarget and hands the navigation service to the base.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class GiftOfferDeeplinkStrategy : BaseGiftOfferDeeplinkStrategy<GiftOfferDetailsViewModel>, IDeeplinkStrategy<GiftOfferDeeplinkTarget>
{
	public override BaseDeeplinkTarget SupportedTarget => DeeplinkConst.GiftOfferTarget;
	public GiftOfferDeeplinkStrategy(IMoNavigationService navigationService) : base(navigationService)
	{
	}
}
