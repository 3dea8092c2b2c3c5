/*
 * Builds the "more" menu and the commands behind its entries. Prepare creates every navigation
 * command first and then builds the item list, because each MenuItem copies a command property at
 * the moment it is created. Which entries appear depends on the active billing account: prepaid
 * status, product matches, ShowVasesSection, diagnostics availability and a remote config flag.
 * The services entry picks one of three routes: straight to a single product's Vases screen, to
 * the general Vases screen, or through a product-choice screen whose result chooses the product.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Diagnostics;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.ChangeProduct;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Vases;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Menu;

public class MenuViewModel : BaseManualInitializationViewModel
{
	private ObservableCollection<MenuItem> _menuItems;

	private readonly IUserService _userService;

	private readonly IProductsService _productsService;

	private readonly IDiagnosticsService _diagnosticsService;

	public override string AnalyticViewNameForStartInitialization => "MenuView";

	public IMvxAsyncCommand PaymentsCommand { get; private set; }

	public IMvxAsyncCommand UsageCommand { get; private set; }

	public IMvxAsyncCommand RechargesCommand { get; private set; }

	public IMvxAsyncCommand ServicesCommand { get; private set; }

	public IMvxAsyncCommand SettingsCommand { get; private set; }

	public IMvxAsyncCommand DiagnosticsCommand { get; private set; }

	public ObservableCollection<MenuItem> MenuItems
	{
		get
		{
			return _menuItems;
		}
		private set
		{
			SetProperty(ref _menuItems, value, "MenuItems");
		}
	}

	public MenuViewModel(IUserService userService, IProductsService productsService, IDiagnosticsService diagnosticsService)
	{
		Title = Wording.PAGE_MORE_TITLE;
		_userService = userService;
		_productsService = productsService;
		_diagnosticsService = diagnosticsService;
	}

	public override void Prepare()
	{
		// Must run before MakeNewMenu, because the item initializers read PaymentsCommand and the
		// other command properties at that moment; in the reverse order every item would hold a
		// null command.
		SetCommands();
		// MakeNewMenu is a lazy iterator, and this line consumes it once, so the account checks
		// are evaluated only here and the menu is not rebuilt when the account changes later.
		MenuItems = new ObservableCollection<MenuItem>(MakeNewMenu());
	}

	private void SetCommands()
	{
		PaymentsCommand = new MvxAsyncCommand(async delegate
		{
			await NavigationService.Navigate<PaymentsViewModel>();
		});
		// The usage command comes from a shared factory that is given this view model and the user
		// service.
		UsageCommand = UsageCommandFactory.Create(this, _userService);
		RechargesCommand = new MvxAsyncCommand(async delegate
		{
			await NavigationService.Navigate<RechargeViewModel>();
		});
		ServicesCommand = new MvxAsyncCommand(GoToVases);
		SettingsCommand = new MvxAsyncCommand(async delegate
		{
			await NavigationService.Navigate<SettingsViewModel>();
		});
		// The diagnostics command is supplied by the diagnostics service, which receives this
		// view's analytics name.
		DiagnosticsCommand = _diagnosticsService.GetNavigateToDiagnosticsCommand(AnalyticViewNameForStartInitialization);
	}

	/// <summary>
	/// Yields entries in a fixed order: payment, usage, recharges, services, diagnostics, settings.
	/// Example: a prepaid account with ShowVasesSection false and diagnostics unavailable yields
	/// usage, recharges and settings.
	/// </summary>
	private IEnumerable<MenuItem> MakeNewMenu()
	{
		MenuItem paymentItem = new MenuItem
		{
			ImageType = MenuItemType.Payment,
			Title = Wording.PAGE_MORE_PAYMENT_BUTTON_TEXT,
			Command = PaymentsCommand
		};
		MenuItem usageItem = new MenuItem
		{
			ImageType = MenuItemType.Usage,
			Title = Wording.PAGE_MORE_CALL_HISTORY_BUTTON_TEXT,
			Command = UsageCommand
		};
		MenuItem topUpItem = new MenuItem
		{
			ImageType = MenuItemType.Recharges,
			Title = Wording.PAGE_MORE_RECHARGE_BUTTON_TEXT,
			Command = RechargesCommand
		};
		MenuItem servicesItem = new MenuItem
		{
			ImageType = MenuItemType.Services,
			Title = Wording.PAGE_MORE_SERVICES_BUTTON_TEXT,
			Command = ServicesCommand
		};
		MenuItem settingsItem = new MenuItem
		{
			ImageType = MenuItemType.Settings,
			Title = Wording.PAGE_SETTINGS_PAYMENT_BUTTON_TEXT,
			Command = SettingsCommand
		};
		MenuItem diagnosticsItem = new MenuItem
		{
			ImageType = MenuItemType.Diagnostics,
			Title = Wording.PAGE_MORE_DIAGNOSTICS_BUTTON_TEXT,
			Command = DiagnosticsCommand
		};
		// All items are built before this check, but with no active user or billing account
		// nothing is yielded and the menu is empty.
		BillingAccount activeBillingAccount = _userService.ActiveUser?.ActiveBillingAccount;
		if (activeBillingAccount == null)
		{
			yield break;
		}
		if (!activeBillingAccount.IsPrepaid)
		{
			yield return paymentItem;
		}
		// Prepaid accounts always get usage; for other accounts the products service is asked
		// about products that have usage or are a Vas contract, with a threshold of 1.
		if (activeBillingAccount.IsPrepaid || _productsService.AreEnoughMatchingProducts((Product product) => product.HasUsage || product.IsVasContract, 1))
		{
			yield return usageItem;
		}
		yield return topUpItem;
		if (activeBillingAccount.ShowVasesSection)
		{
			yield return servicesItem;
		}
		// Diagnostics is listed here only when it is available for the user and the remote config
		// does not place it under contact instead.
		if (_diagnosticsService.IsDiagnosticsAvailableForActiveUser() && !RemoteConfigService.ShowDiagnosticsInContactInsteadOfMenu())
		{
			yield return diagnosticsItem;
		}
		yield return settingsItem;
	}

	/// <summary>
	/// Ends without navigating when there is no active billing account.
	/// </summary>
	private async Task GoToVases()
	{
		BillingAccount billingAccount = _userService.ActiveUser?.ActiveBillingAccount;
		if (billingAccount == null)
		{
			return;
		}
		// A Fix account with exactly one product opens that product's Vases directly; with Count
		// equal to 1, FirstOrDefault returns that single product.
		if (billingAccount.IsFix && billingAccount.Products.Count == 1)
		{
			await NavigationService.Navigate<VasesViewModel, string>(billingAccount.Products.FirstOrDefault()?.ProductId);
		}
		else if (billingAccount.IsPrepaid || !_productsService.AreEnoughMatchingProducts((Product product) => product.HasVases, 2))
		{
			await NavigationService.Navigate<VasesViewModel>();
		}
		else
		{
			await GoToVasesAfterProductChoice();
		}
	}

	private async Task GoToVasesAfterProductChoice()
	{
		// Opens the product chooser with no preselection, offering only the business ids of
		// products that have Vases, and waits for its result.
		ChangeProductResult changeProductResult = await NavigationService.Navigate<ChangeProductViewModel, ChangeProductArgs, ChangeProductResult>(new ChangeProductArgs
		{
			InitiallySelectedBusinessId = string.Empty,
			Title = Wording.PAGE_VASES_CHANGE_PRODUCT_TITLE,
			Description = Wording.PAGE_VASES_CHANGE_PRODUCT_DESCRIPTION,
			ProductBusinessIds = _userService.ActiveUser.ActiveBillingAccount.Products.Where((Product p) => p.HasVases).Select((Product p) => p.BusinessId)
				.ToList()
		});
		// A null result or an empty product id means no product was chosen, so no navigation
		// follows.
		if (!string.IsNullOrEmpty(changeProductResult?.ProductId))
		{
			await ExecuteOrRememberFunction(async delegate
			{
				await NavigationService.Navigate<VasesViewModel, string>(changeProductResult.ProductId);
			});
		}
	}
}
