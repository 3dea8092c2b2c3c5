/*
 * Opens the product dashboard for the product that a deeplink names by number or business id.
 * Handle resolves the id first, then tries to switch the presentation to DashboardViewModel. If
 * the switch fails and the caller forces it, the URL is stored and MainViewModel is opened. In
 * every other case it opens ProductDashboardViewModel with the matching product's ProductId,
 * unless the account is prepaid, has no product list or has no product with that id.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Main;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class DashboardDetailsDeeplinkStrategy : BaseBusinessIdDeeplinkStrategy, IDeeplinkStrategy<DashboardDetailsDeeplinkTarget>
{
	private readonly IMoNavigationService _navigationService;
	private readonly IUserService _userService;
	private readonly IStoredDeeplinkProvider _storedDeeplinkProvider;

	public DashboardDetailsDeeplinkStrategy(IMoNavigationService navigationService, IUserService userService, IStoredDeeplinkProvider storedDeeplinkProvider) : base(userService)
	{
		_navigationService = navigationService;
		_userService = userService;
		_storedDeeplinkProvider = storedDeeplinkProvider;
	}

	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.DashboardDetailsDeeplinkTarget;

	public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		var businessId = GetMsisdnOrBusinessId(deeplinkProtocol.Parameters);
		
		var changePresentationResult = await _navigationService.ChangePresentation(new MvxPagePresentationHint(typeof(DashboardViewModel)));
		if (!changePresentationResult && forceMainPresentationChange)
		{
			_storedDeeplinkProvider.StoredDeeplink = deeplinkProtocol.Url;
			await _navigationService.Navigate<MainViewModel>();
		}
		else
		{
			// The check runs even when the presentation switch failed without forcing, so a failed
			// switch alone does not stop navigation.
			if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid ||
				_userService.ActiveUser.ActiveBillingAccount.Products == null ||
				_userService.ActiveUser.ActiveBillingAccount.Products.All(p => p.BusinessId != businessId))
			{
				return;
			}

			// First cannot throw here because the All check above proved that at least one product
			// matches. If several products share the id, the first one wins.
			var product = _userService.ActiveUser.ActiveBillingAccount.Products.First(p => p.BusinessId == businessId);
			await _navigationService.Navigate<ProductDashboardViewModel, string>(product.ProductId);
		}
	}
}
