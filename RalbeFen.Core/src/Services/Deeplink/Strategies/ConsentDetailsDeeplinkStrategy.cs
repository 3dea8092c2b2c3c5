/*
 * Handles consent-details deeplinks that carry an "id" parameter. It saves the whole link URL in
 * the stored-deeplink provider and opens ConsentsViewModel with a false argument, and it does not
 * read the id itself. A null protocol, null parameters or a missing id make Handle do nothing.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Consents;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class ConsentDetailsDeeplinkStrategy : IDeeplinkStrategy<ConsentDetailsDeeplinkTarget>
{
	private readonly IStoredDeeplinkProvider _storedDeeplinkProvider;
	private readonly IMoNavigationService _navigationService;

	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.ConsentDetailsDeeplinkTarget;

	public ConsentDetailsDeeplinkStrategy(IStoredDeeplinkProvider storedDeeplinkProvider, IMoNavigationService navigationService)
	{
		_storedDeeplinkProvider = storedDeeplinkProvider;
		_navigationService = navigationService;
	}
	
	public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		if (deeplinkProtocol == null || deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("id"))
		{
			return;
		}

		// The URL is stored before navigating, so it is already set by the time ConsentsViewModel
		// is opened.
		_storedDeeplinkProvider.StoredDeeplink = deeplinkProtocol.Url;
		await _navigationService.Navigate<ConsentsViewModel, bool>(false);
	}
}
