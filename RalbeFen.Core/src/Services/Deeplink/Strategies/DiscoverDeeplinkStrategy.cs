/*
 * Main-presentation strategy for the discover target, which differs from the contact strategy only
 * in the key parameter it sets.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class DiscoverDeeplinkStrategy : BaseMainPresentationDeeplinkStrategy<MainViewModel>, IDeeplinkStrategy<DiscoverDeeplinkTarget>
{
	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.DiscoverDeeplinkTarget;

	public DiscoverDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider) : base(navigationService, storedDeeplinkProvider)
	{
		// The key is set in the constructor, before any Handle call, so every link this instance
		// handles is treated with "tabId" as its key parameter.
		KeyParameter = "tabId";
	}
}
