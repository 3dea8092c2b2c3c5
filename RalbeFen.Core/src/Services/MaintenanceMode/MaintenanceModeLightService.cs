/*
 * Reports whether remote configuration blocks a named service under the light maintenance mode,
 * and shows the matching alert through a view model. Blocking applies only while the remote flag
 * is enabled; only then is the list of blocked names checked.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.ViewModel._base;
namespace RalbeFen.Core.Services.MaintenanceMode
{
	public class MaintenanceModeLightService : IMaintenanceModeLightService
	{
		private readonly IAppRemoteConfigService _remoteConfigService;

		public MaintenanceModeLightService(IAppRemoteConfigService remoteConfigService)
		{
			_remoteConfigService = remoteConfigService;
		}

		public bool CheckIfMaintenanceModeLightBlockedService(string serviceName)
		{
			return _remoteConfigService.IsMaintenanceModeLightEnabled() &&
			       _remoteConfigService.GetMaintenanceModeLightBlockedServiceNames().Contains(serviceName);
		}

		public bool IsAnyMaintenanceModeLightFlagSet(params string[] serviceNames)
		{
			// Returns true when at least one of the given names is on the blocked list; an empty
			// argument list gives false.
			return _remoteConfigService.IsMaintenanceModeLightEnabled() &&
			       _remoteConfigService.GetMaintenanceModeLightBlockedServiceNames().Intersect(serviceNames).Any();
		}

		public Task ShowAlertForMaintenanceModeLightBlockedService(BaseViewModel viewModel,
			Func<Task> buttonAction = null)
		{
			// The alert call runs inside ExecuteOrRememberFunction, and buttonAction is passed on
			// unchanged, including null.
			return viewModel.ExecuteOrRememberFunction(() => viewModel.ShowMaintenanceModeLightAlert(buttonAction));
		}
	}
}
