/*
 * Main-presentation strategy for the dashboard target that can also pick a dashboard tab, by
 * overriding only the hint that the base class uses.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Utils.Navigation.Hints;
using RalbeFen.Core.ViewModel.Main;
using MvvmCross.Presenters.Hints;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class DashboardDeeplinkStrategy : BaseMainPresentationDeeplinkStrategy<MainViewModel>, IDeeplinkStrategy<DashboardDeeplinkTarget>
{
	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.DashboardDeeplinkTarget;

	public DashboardDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider) : base(navigationService, storedDeeplinkProvider)
	{
	}

	/// <summary>
	/// With no parameters or no "tabType" key, the base class's hint is kept. Otherwise the value
	/// is parsed with ParseEnumValue into a DashboardTabType, and a hint that carries the link's
	/// TargetViewModel together with that tab replaces it.
	/// </summary>
	protected override MvxPagePresentationHint PrepareHint(IDeeplinkProtocol deeplinkProtocol)
	{
		var parameters = deeplinkProtocol.Parameters;
		
		if (parameters == null || !parameters.TryGetValue("tabType", out string? strType))
		{
			return base.PrepareHint(deeplinkProtocol);
		}
		
		var tab = strType.ParseEnumValue<DashboardTabType>();
		
		return new ChangePresentationWithParameterPagePresentationHint(deeplinkProtocol.TargetViewModel, tab);
	}
}
