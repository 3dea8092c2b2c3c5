/*
 * Opens QuickSelectedOffersViewModel through the shared selected-offers base strategy. It differs
 * from the non-quick version only in its view model and in the deeplink target it answers.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class QuickSelectedOffersDeeplinkStrategy : BaseSelectedOffersDeeplinkStrategy<QuickSelectedOffersViewModel>, IDeeplinkStrategy<QuickSelectedOffersDeeplinkTarget>
    {
        /// <inheritdoc />
        public override BaseDeeplinkTarget SupportedTarget => DeeplinkConst.QuickSelectedOffersDeeplinkTarget;

        /// <inheritdoc />
        public QuickSelectedOffersDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider)
            : base(navigationService, storedDeeplinkProvider)
        {
            // Replaces the base class's key parameter name with "tabId", set in the constructor so
            // it holds before any Handle call.
            KeyParameter = "tabId";
        }
    }
}
