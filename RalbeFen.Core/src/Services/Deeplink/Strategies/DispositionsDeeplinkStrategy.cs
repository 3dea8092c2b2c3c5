/*
 * Opens the dispositions internal web view when remote config enables dispositions and supplies an
 * action descriptor with a non-empty value. In any other case the link is ignored. The link's
 * parameters are passed on as the navigation argument.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.InternalWeb;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class DispositionsDeeplinkStrategy : IDeeplinkStrategy<DispositionsDeeplinkTarget>
{
	private readonly IAppRemoteConfigService _remoteConfigService;
	private readonly IMoNavigationService _navigationService;
	
	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.DispositionsDeeplinkTarget;

	public DispositionsDeeplinkStrategy(IAppRemoteConfigService remoteConfigService, IMoNavigationService navigationService)
	{
		_remoteConfigService = remoteConfigService;
		_navigationService = navigationService;
	}
	
	public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		// The enabled flag is checked first, so the descriptor is never read while dispositions
		// are off.
		if (!_remoteConfigService.AreDispositionsEnabled())
		{
			return;
		}
		
		// Both a null descriptor and a null or empty Value stop here. The value is only checked
		// and is not passed to the web view model.
		var actionDescriptor = _remoteConfigService.DispositionsActionDescriptor();
		if (string.IsNullOrEmpty(actionDescriptor?.Value))
		{
			return;
		}
		
		// The parameters are copied into a new dictionary. An empty dictionary is used if
		// Parameters is null.
		await _navigationService.Navigate<DispositionsInternalWebViewModel, Dictionary<string, string>>(deeplinkProtocol.Parameters != null ? new Dictionary<string, string>(deeplinkProtocol.Parameters) : new Dictionary<string, string>());
	}
}
