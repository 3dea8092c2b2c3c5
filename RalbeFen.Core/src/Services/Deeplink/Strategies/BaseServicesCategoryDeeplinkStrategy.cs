/*
 * Handles a deeplink that opens a services category for the number or business id named in the
 * link. HandleDeeplinkToServicesCategory reads the "type" parameter as a VasCategoryType and drops
 * the link when there is no active user, or when an AUTO-login user asks for Entertainment. It
 * then tries to switch the presentation to TTargetViewModel. If that switch fails and the caller
 * forces it, the link URL goes to the stored-deeplink provider and TMainViewModel is opened
 * instead. Otherwise it opens one-time packages or the category screen, whose product type
 * GetProductType works out from the active user's billing account.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Utils.Navigation.Hints;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using MvvmCross.Presenters.Hints;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public abstract class BaseServicesCategoryDeeplinkStrategy<TMainViewModel, TTargetViewModel> : BaseBusinessIdDeeplinkStrategy
	where TMainViewModel : BaseMainViewModel
	where TTargetViewModel : BaseManualInitializationViewModel
{
	private readonly IUserService _userService;
	private readonly IMoNavigationService _navigationService;
	private readonly IStoredDeeplinkProvider _storedDeeplinkProvider;

	protected BaseServicesCategoryDeeplinkStrategy(IUserService userService, IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider) : base(userService)
	{
		_userService = userService;
		_navigationService = navigationService;
		_storedDeeplinkProvider = storedDeeplinkProvider;
	}

	protected async Task HandleDeeplinkToServicesCategory(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		var parameters = deeplinkProtocol.Parameters;
		if (parameters == null || !parameters.ContainsKey("type"))
		{
			return;
		}

		// A missing enum name or unparseable value becomes UnknownCategory instead of ending the
		// handling, so such links still reach the category screen in the else branch below.
		var vasCategoryType = Enum.TryParse(deeplinkProtocol.Parameters["type"], out VasCategoryType parsedCategoryType) ? parsedCategoryType : VasCategoryType.UnknownCategory;
		if (_userService.ActiveUser == null || (_userService.ActiveUser.LoginType == LoginType.AUTO && vasCategoryType == VasCategoryType.Entertainment))
		{
			return;
		}

		var businessId = GetMsisdnOrBusinessId(parameters);
		var changePresentationResult = await _navigationService.ChangePresentation(new MvxPagePresentationHint(typeof(TTargetViewModel)));
		// A failed switch without forcing is not an exit: the code falls through and still
		// navigates to the category screen.
		if (!changePresentationResult && forceMainPresentationChange)
		{
			_storedDeeplinkProvider.StoredDeeplink = deeplinkProtocol.Url;
			await _navigationService.Navigate<TMainViewModel>();
			return;
		}

		if (vasCategoryType == VasCategoryType.OneTimePackages)
		{
			await _navigationService.Navigate<OneTimePackagesViewModel, string>(businessId);
		}
		else
		{
			await _navigationService.Navigate<VasesCategoryViewModel, VasesArgs>(new VasesArgs
			{
				Msisdn = businessId,
				Category = VasHelper.GetCategoryNameByType(vasCategoryType),
				Type = GetProductType(businessId)
			});
		}
	}

	/// <summary>
	/// Fallback order: a prepaid account always gives Prepaid; then the product whose BusinessId
	/// matches; then the active product's type; then the first product's type; then Unknown. For
	/// example, a postpaid account with products A and B and id "B" returns B's type. The caller
	/// has already checked that ActiveUser is not null.
	/// </summary>
	private CoreProductType GetProductType(string businessId)
	{
		if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
		{
			return CoreProductType.Prepaid;
		}

		var product = _userService.ActiveUser.ActiveBillingAccount.Products?
			.FirstOrDefault(p => p.BusinessId == businessId);
		if (product != null)
		{
			return product.Type;
		}

		return _userService.ActiveUser.ActiveProduct?.Type ??
				_userService.ActiveUser.ActiveBillingAccount.Products?.FirstOrDefault()?.Type ?? 
				CoreProductType.Unknown;
	}
}
