/*
 * Fetches the one-time recharge packages for a phone number, turns each recharge entry into a list
 * item with a formatted price, and submits recharge orders. Every call goes through the connection
 * service's Request with the caller's view model and a true flag, then reads Data from the
 * returned ApiBaseModel. The price text comes from the price service after RechargeValue is parsed
 * as a decimal. Full items also get a rich price line and a navigation command. Filtered items
 * keep only recharges whose type id matches a filter.
 */
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Vases;

/// <summary>
/// Online source service for One Time Package API calls
/// </summary>
public class OneTimePackagesSource : IOneTimePackagesSource
{
    private readonly IConnectionService _connectionService;
    private readonly IMoNavigationService _navigationService;
    private readonly IVasesPriceService _vasesPriceService;

    public OneTimePackagesSource(IConnectionService connectionService, IMoNavigationService navigationService,
        IVasesPriceService vasesPriceService)
    {
        _connectionService = connectionService;
        _navigationService = navigationService;
        _vasesPriceService = vasesPriceService;
    }

    /// <inheritdoc />
    public async Task<IList<OneTimePackageItem>> GetOneTimePackages(string msisdn,
        BaseViewModel actualViewModel)
    {
        var response =
            await _connectionService
                .Request<Api.Online.Model.ApiBaseModel<OneTimePackage>>(
                    (apiClient, cancellationToken) =>
                        apiClient.OneTimePackagesRequest.GetOneTimePackages(msisdn, cancellationToken),
                    actualViewModel, true);

        // Each recharge maps to one item in API order. ToList materialises the items, so every
        // item's command is built once per call.
        return response.Data.Recharges.Select(CreateOneTimePackageItem).ToList();
    }

    /// <inheritdoc />
    public async Task<IList<OneTimePackageFilteredItemViewModel>> GetOneTimePackagesFiltered(string msisdn,
        IEnumerable<OneTimePackageQuickItemFilter> filterList, BaseViewModel actualViewModel)
    {
        var response =
            await _connectionService
                .Request<Api.Online.Model.ApiBaseModel<OneTimePackage>>(
                    (apiClient, cancellationToken) =>
                        apiClient.OneTimePackagesRequest.GetOneTimePackages(msisdn, cancellationToken),
                    actualViewModel, true);

        // The filter list is copied into a List once because it is scanned for every recharge and
        // Find needs a List. An empty filter gives an empty result.
        var filter = filterList.ToList();
        // The Where keeps only recharges that have a matching filter, so the Find inside Select
        // never returns null, which the null-forgiving operator relies on. With duplicate ids,
        // Find takes the first filter. Example: filters for ids 3 and 5 with recharges 3, 4 and 5
        // give items 3 and 5.
        var packages = response.Data.Recharges
            .Where(r => filter.Any(i => i.RechargeTypeId == r.RechargeTypeId))
            .Select(c => CreateOneTimePackageFilteredItem(c, filter.Find(i => i.RechargeTypeId == c.RechargeTypeId)!))
            .ToList();
        return packages;
    }

    /// <inheritdoc />
    public async Task<OneTimePackageRechargeResultItem> SendRequestForOneTimePackages(
        OneTimePackageParameters parameters, BaseViewModel actualViewModel)
    {
        var result =
            await _connectionService
                .Request<Api.Online.Model.ApiBaseModel<OneTimePackageRechargeResult>>(
                    (apiClient, cancellationToken) =>
                        apiClient.OneTimePackagesRequest.SendRequestForOneTimePackages(parameters, cancellationToken),
                    actualViewModel, true);

        // The reply's Data is mapped as it is, with no check on BusinessStatus.
        return CreateOneTimePackageRechargeResultItem(result.Data);
    }

    private OneTimePackageItem CreateOneTimePackageItem(OneTimePackageRechargeItem item)
    {
        // decimal.Parse uses the current culture and throws if RechargeValue is not a number,
        // which fails the whole list.
        var oneTimePackageItem = new OneTimePackageItem
        {
            Msisdn = item.Msisdn,
            RechargeTypeId = item.RechargeTypeId,
            Name = item.Name,
            Description = item.Description,
            ShortDescription = item.ShortDescription,
            RechargeValue = item.RechargeValue,
            RechargeCost = _vasesPriceService.GetDefaultPriceText(decimal.Parse(item.RechargeValue)),
        };

        // The price line is the PRICE wording, a space, and then the cost styled as a highlighted
        // price.
        oneTimePackageItem.RichPriceText = new RichText(Resources.Wording.PRICE)
        {
            AdditionalTextSpans = new List<RichTextSpan>
            {
                new(" "), new(oneTimePackageItem.RechargeCost, Enums.TextStyleType.HighlightedPrice),
            },
        };
        // The command captures this item instance, so navigation passes the same object to the
        // details view model.
        oneTimePackageItem.Command =
            new MvvmCross.Commands.MvxAsyncCommand(() =>
                _navigationService.Navigate<OneTimePackagesDetailsViewModel, OneTimePackageItem>(oneTimePackageItem));

        return oneTimePackageItem;
    }

    private OneTimePackageFilteredItemViewModel CreateOneTimePackageFilteredItem(OneTimePackageRechargeItem item,
        OneTimePackageQuickItemFilter quickItemFilter)
    {
        // Name comes from the filter's Value rather than the API name. No description, rich text
        // or command is set here.
        var filteredItem = new OneTimePackageFilteredItemViewModel
        {
            Msisdn = item.Msisdn,
            RechargeTypeId = item.RechargeTypeId,
            Name = quickItemFilter.Value,
            RechargeValue = item.RechargeValue,
            RechargeCost = _vasesPriceService.GetDefaultPriceText(decimal.Parse(item.RechargeValue)),
        };

        return filteredItem;
    }

    private static OneTimePackageRechargeResultItem CreateOneTimePackageRechargeResultItem(
        OneTimePackageRechargeResult result)
    {
        return new OneTimePackageRechargeResultItem()
        {
            OrderId = result.OrderId,
            OrderDate = result.OrderDate,
            OrderRealizationDate = result.OrderRealizationDate,
            BusinessStatus = result.BusinessStatus,
        };
    }
}
