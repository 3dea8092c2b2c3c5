/*
 * Builds ProductDetail view data for fixed-line products and fills in their contract dates. Every
 * public path ends in GetSimpleFixProductDetail, which sets the icon, name, id and end-of-contract
 * flag using retention periods from the ghost service and the remote config. GetFixProductDetails
 * and AddLoyaltyDatesToFixProductIfAvailable first load the customer's fix services with addons,
 * passing whether the product is a Magnum. They then write dates into the caller's product object
 * before the detail is built. The Neostrada path instead picks the product from the active user's
 * billing account.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Api.Online.Model.Services;

namespace RalbeFen.Core.Services.ProductDetails;

public class FixDetailsService : IFixDetailsService
{
    private readonly IUserRepository _userSource;
    private readonly IGhostService _ghostService;
    private readonly IVasesFixSource _vasesFixSource;
    private readonly IAppRemoteConfigService _appRemoteConfigService;

    public FixDetailsService(IUserRepository userSource, IVasesFixSource vasesFixSource,
        IAppRemoteConfigService appRemoteConfigService, IGhostService ghostService)
    {
        _userSource = userSource;
        _ghostService = ghostService;
        _vasesFixSource = vasesFixSource;
        _appRemoteConfigService = appRemoteConfigService;
    }

    public async Task<ProductDetail> GetFixProductDetails(Product product, BaseViewModel actualViewModel)
    {
        // The flag tells the source whether the product is a Magnum, so the service list it
        // returns depends on the product type.
        var fixProductsCostAndDependentServices = await _vasesFixSource.GetFixCustomerServicesWithAllAddons(product.Type == CoreProductType.Magnum, actualViewModel);
        
        var fixProductService = _vasesFixSource.GetServiceWithAddonsForProduct(product, fixProductsCostAndDependentServices);
        if (fixProductService != null)
        {
            // Mutates the caller's product, and only when a matching service is found; otherwise
            // its earlier LoyaltyEndDate is kept.
            product.LoyaltyEndDate = fixProductService.EndDate;
        }
        
        var fristDependentService =
            _vasesFixSource.GetDependentServiceWithPricesForProduct(product, fixProductsCostAndDependentServices);
        
        // With no dependent service the cost falls back to zero, so a product with usage shows a
        // formatted zero, not a dash.
        var currentCost = fristDependentService?.TotalAmount ?? decimal.Zero;
        
        var productDetails = await GetSimpleFixProductDetail(product, actualViewModel);

        productDetails.ContentTitle = Wording.PAGE_USAGE_FIX_CURRENT_COST;
        // Without usage the value is "-" and the unit below is empty, so no currency is shown.
        productDetails.ContentMainValue =
            product.HasUsage
            ? currentCost.ToString(Wording.CURRENCY_FORMAT)
            : "-";
        productDetails.ContentValue = product.HasUsage ? Wording.CURRENCY_UNIT : string.Empty;

        productDetails.InfoWording = Wording.PAGE_PRODUCT_DETIAL_LOYALTY_END;
        // Prints two-digit day, month and year separated by dots, or "-" when no end date is
        // known.
        productDetails.InfoValue = product.LoyaltyEndDate is null
            ? "-"
            : $"{product.LoyaltyEndDate.Value:dd.MM.yy}";

        return productDetails;
    }

    public async Task<ProductDetail> GetNeostradaProductDetailsForActiveBillingAccount(BaseViewModel actualViewModel)
    {
        return await GetFixProductDetailsForActiveBillingAccount(CoreProductType.Neostrada, actualViewModel);
    }

    public async Task<RalbeFen.Core.Model.Product> AddLoyaltyDatesToFixProductIfAvailable(RalbeFen.Core.Model.Product product, RalbeFen.Core.ViewModel._base.BaseViewModel actualViewModel)
    {
        if (!product.IsFixProduct)
        {
            // Rejects non-fix products before any service data is fetched.
            throw new ArgumentException("Only fix products are supported");
        }

        var fixProductsCostAndDependentServices = await _vasesFixSource.GetFixCustomerServicesWithAllAddons(product.Type == CoreProductType.Magnum, actualViewModel);
        // Takes the first service that matches either at top level or through one of its dependent
        // services.
        var productVasService = fixProductsCostAndDependentServices.FirstOrDefault(x => DoesContainProduct(x, product));

        if (productVasService == null)
        {
            // Returns the same instance unchanged, so StartDate and LoyaltyEndDate keep whatever
            // they held.
            return product;
        }

        product.StartDate = productVasService.StartDate;
        product.LoyaltyEndDate = productVasService.EndDate;

        return product;
    }

    public async Task<ProductDetail> GetSimpleFixProductDetailsWithContractDates(RalbeFen.Core.Model.Product product, BaseViewModel actualViewModel)
    {
        // The result is ignored because the product is updated in place.
        await AddLoyaltyDatesToFixProductIfAvailable(product, actualViewModel);

        return await GetSimpleFixProductDetail(product, actualViewModel);
    }

    private async Task<ProductDetail> GetFixProductDetailsForActiveBillingAccount(CoreProductType fixProductType,
        BaseViewModel actualViewModel)
    {
        // Yields null when there is no active billing account or no product of that type; the
        // detail then gets a mobile icon and null name and value.
        var product =
            _userSource.ActiveUser.ActiveBillingAccount?.Products.FirstOrDefault(p => p.Type == fixProductType);

        return await GetSimpleFixProductDetail(product, actualViewModel);
    }

    private async Task<ProductDetail> GetSimpleFixProductDetail(Product product, BaseViewModel actualViewModel)
    {
        // Fetched again on every call, including when the product is null.
        var customRetentionPeriods =  await _ghostService.TryGetCustomRetentionPeriodForGhostTypesOrEmpty(actualViewModel);
        
        return new ProductDetail
        {
            Icon = product is null ? IconType.Mobile : product.Type.ToIconType(),
            Name = product?.MappedName,
            Value = product?.BusinessId,
            IsEndOfContract =
                ProductHelpers.IsEndOfContract( product, customRetentionPeriods, _appRemoteConfigService),
            Product = product
        };
    }

    private static bool DoesContainProduct(ServiceWithAddons serviceWithAddons, RalbeFen.Core.Model.Product product)
    {
        // A top-level match needs both the designation number and the converted product type to
        // agree.
        if (serviceWithAddons.DesignationNumber == product.ProductId &&
            serviceWithAddons.ProductType.ToCoreProductType() == product.Type)
        {
            return true;
        }
        
        var container = serviceWithAddons.DependentServices;

        if (container is null)
        {
            // With no dependent services only the top-level check above can match.
            return false;
        }

        // One dependent service matching on both type and designation number is enough.
        return container.Any(z =>
            z.ProductType.ToCoreProductType() == product.Type && z.DesignationNumber == product.ProductId);
    }
}
