using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class QuickOfferDetailsDeeplinkStrategy : BaseOfferDetailsDeeplinkStrategy<QuickOfferDetailsViewModel>, IDeeplinkStrategy<QuickOfferDetailsDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.QuickOfferDetailsDeeplinkTarget;

        /// <inheritdoc />
        public QuickOfferDetailsDeeplinkStrategy(IMoNavigationService navigationService) 
            : base(navigationService) { }
    }
}
