/*
 * Decides whether and how a customer is told about an available discount, and builds the list
 * items that show discounted products. Looking up a discount needs the active user's customer id.
 * Two checks split billing cycles between a full-screen alert and an initial animation, using two
 * remote config limits. Both checks defer to the inform history, so a cycle already recorded is
 * not announced again; callers record a shown discount through AddDiscountAsInformedAbout.
 * GetDiscountItems loads every product on the user's billing accounts, keeps the requested ones
 * and orders them for display.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.Services.Products.Factories;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Sources.BillingAccountsAndProducts;
using RalbeFen.Core.Sources.Discounts;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Discount;

public class DiscountService : IDiscountService
{
	private readonly IDiscountInformHistoryService _discountInformHistoryService;
	private readonly IDiscountSource _discountSource;
	private readonly IBillingAccountsAndProductsSource _billingAccountsAndProductsSource;
	private readonly IProductsFactory _productsFactory;
	private readonly IUserRepository _userRepository;
	private readonly IAppRemoteConfigService _appRemoteConfigService;

	public DiscountService(IDiscountInformHistoryService discountInformHistoryService,
		IUserRepository userRepository, IAppRemoteConfigService appRemoteConfigService,
		IDiscountSource discountSource, IBillingAccountsAndProductsSource billingAccountsAndProductsSource,
		IProductsFactory productsFactory)
	{
		_discountInformHistoryService = discountInformHistoryService;
		_userRepository = userRepository;
		_appRemoteConfigService = appRemoteConfigService;
		_discountSource = discountSource;
		_billingAccountsAndProductsSource = billingAccountsAndProductsSource;
		_productsFactory = productsFactory;
	}

	public Task<DiscountInfo> TryGetAvailableDiscountInfo(BaseViewModel actualViewModel)
	{
		// Throws rather than returning null when there is no active user or the user has no
		// customer id.
		var customerId = _userRepository.ActiveUser?.CustomerId;
		if (customerId == null)
		{
			throw new NoAvailableDiscountForActiveCustomerException();
		}

		return _discountSource.GetAvailableDiscount(customerId, actualViewModel);
	}

	public async Task<bool> ShouldInformUserAboutDiscountWithFullScreenAlert(DiscountInfo discountInfo)
	{
		if (string.IsNullOrEmpty(discountInfo?.CustomerId))
		{
			return false;
		}

		// The full-screen alert covers cycles below the limit: with a limit of 2, cycles 0 and 1
		// qualify and cycle 2 does not.
		var isInformAlertCyclesValid =
			discountInfo.BillingCycleSequenceNumber < _appRemoteConfigService.DiscountFullScreenInformMaxCyclesLimit();

		if (isInformAlertCyclesValid)
		{
			// History is read only for in-range cycles, so out-of-range cycles never touch the
			// database.
			isInformAlertCyclesValid = !await _discountInformHistoryService.IsUserInformedAboutDiscount(discountInfo);
		}

		return isInformAlertCyclesValid;
	}

	public async Task<bool> ShouldInformUserAboutDiscountWithInitialAnimation(DiscountInfo discountInfo)
	{
		if (string.IsNullOrEmpty(discountInfo?.CustomerId))
		{
			return false;
		}

		// The animation range starts where the full-screen range ends. With limits 2 and 5, cycles
		// 2, 3 and 4 qualify, so the two checks can never both be true for one cycle.
		var isInformAnimationCyclesValid =
			discountInfo.BillingCycleSequenceNumber >= _appRemoteConfigService.DiscountFullScreenInformMaxCyclesLimit() &&
			discountInfo.BillingCycleSequenceNumber < _appRemoteConfigService.DiscountAnimationInformMaxCyclesLimit();

		if (isInformAnimationCyclesValid)
		{
			isInformAnimationCyclesValid = !await _discountInformHistoryService.IsUserInformedAboutDiscount(discountInfo);
		}

		return isInformAnimationCyclesValid;
	}

	public Task<bool> IsUserInformedAboutDiscount(DiscountInfo discountInfo)
	{
		return _discountInformHistoryService.IsUserInformedAboutDiscount(discountInfo);
	}

	public Task AddDiscountAsInformedAbout(DiscountInfo discountInfo)
	{
		return _discountInformHistoryService.AddDiscountAsInformedAbout(discountInfo);
	}

	public async Task<IEnumerable<IDiscountItem>> GetDiscountItems(IList<string> productIds, BaseViewModel actualViewModel)
    {
        // Products whose BusinessId is not in productIds are dropped. Order follows the factory's
        // product list, not productIds.
        var products = (await GetAllProductsForUser(actualViewModel)).Where(p => productIds.Contains(p.BusinessId));
        var result = products.Select(CreateDiscountItem).ToList();

        // The list always starts with a description item, followed by non-multipackage products in
        // their original order.
        var product = new List<IDiscountItem> { new DiscountDescriptionItem() };
        product.AddRange(result.Where(d => d.Product?.Type != CoreProductType.Multipackage));

        var multipackage = result.Where(d => d.Product?.Type == CoreProductType.Multipackage).ToList();

        // The header is added only when at least one multipackage exists, so it never appears with
        // nothing under it.
        if (!multipackage.Any())
	        return product;

        product.Add(new DiscountHeaderItem());
        product.AddRange(multipackage);

        return product;
    }

    private DiscountItem CreateDiscountItem(Product product)
    {
		var result = new DiscountItem(product);

		if (product.Type == CoreProductType.Multipackage)
		{
			// For a multipackage, the product name moves into Value, Name is cleared, and factory
			// preparation is skipped.
			result.Value = result.Name;
			result.Name = string.Empty;
			return result;
		}

		// Every other product type is filled in by the factory, with both flags passed as false.
		_productsFactory.PrepareProductItem(product, result, product.Type, false, false);
        return result;
    }

    private async Task<IList<Product>> GetAllProductsForUser(BaseViewModel actualViewModel)
    {
        // The customer id may be null here when no user is active; it is passed through unchanged.
        var billingAccounts = await _billingAccountsAndProductsSource.GetBillingAccountsAndProducts(_userRepository.ActiveUser?.CustomerId, actualViewModel);
        return _productsFactory.GetProductsFromBillingAccounts(billingAccounts);
    }
}
