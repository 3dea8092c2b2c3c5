/*
 * Opens the diagnostics screen for a deeplink only when the diagnostics service reports that
 * diagnostics are available for the active user, and does nothing otherwise. The link's parameters
 * and the force flag are not read.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Diagnostics;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Diagnostics;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class DiagnosticsDeeplinkStrategy : IDeeplinkStrategy<DiagnosticsDeeplinkTarget>
{
	private readonly IMoNavigationService _navigationService;
	private readonly IDiagnosticsService _diagnosticsService;

	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.DiagnosticsDeeplinkTarget;

	public DiagnosticsDeeplinkStrategy(IMoNavigationService navigationService, IDiagnosticsService diagnosticsService)
	{
		_navigationService = navigationService;
		_diagnosticsService = diagnosticsService;
	}

	public async System.Threading.Tasks.Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		if (_diagnosticsService.IsDiagnosticsAvailableForActiveUser())
		{
			await _navigationService.Navigate<DiagnosticsViewModel>();
		}
	}
}
