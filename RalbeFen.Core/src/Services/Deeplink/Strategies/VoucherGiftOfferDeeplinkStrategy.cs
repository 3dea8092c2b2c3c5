/*
 * Deeplink strategy for voucher gift offers whose behaviour comes from
 * BaseGiftOfferDeeplinkStrategy closed over VoucherGiftOfferDetailsViewModel. It adds only the
 * target it handles and the navigation service it forwards to the base.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public class VoucherGiftOfferDeeplinkStrategy : BaseGiftOfferDeeplinkStrategy<VoucherGiftOfferDetailsViewModel>, IDeeplinkStrategy<VoucherGiftOfferDeeplinkTarget>
    {
        public override BaseDeeplinkTarget SupportedTarget => DeeplinkConst.VoucherGiftOfferTarget;

        public VoucherGiftOfferDeeplinkStrategy(IMoNavigationService navigationService) : base(navigationService)
        {
        }
    }
}
