/*
 * Reuses the main-presentation behaviour of its base class to show QuickMainViewModel. Its only
 * change is the name of the parameter the base reads, which is "tabId".
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public class QuickDiscoverDeeplinkStrategy : BaseMainPresentationDeeplinkStrategy<QuickMainViewModel>, IDeeplinkStrategy<QuickDiscoverDeeplinkTarget>
    {
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.QuickDiscoverDeeplinkTarget;

        public QuickDiscoverDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider)
            : base(navigationService, storedDeeplinkProvider)
        {
            // Assigned in the constructor, so the "tabId" key is in place before any deeplink
            // reaches Handle.
            KeyParameter = "tabId";
        }
    }
}
