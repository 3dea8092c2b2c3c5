using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class OfferDetailsDeeplinkStrategy : BaseOfferDetailsDeeplinkStrategy<OfferDetailsViewModel>, IDeeplinkStrategy<OfferDetailsDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.OfferDetailsDeeplinkTarget;

        /// <inheritdoc />
        public OfferDetailsDeeplinkStrategy(IMoNavigationService navigationService) 
            : base(navigationService) { }
    }
}
