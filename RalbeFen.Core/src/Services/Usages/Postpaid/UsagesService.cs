/*
 * Builds usage summaries and usage details for postpaid and fixed-line products, and hands prepaid
 * products to the prepaid usages service. GetUsageSummaryDetails checks the product kind in a
 * fixed order: prepaid, then fix, then postpaid. The postpaid summary joins per-type usage
 * statistics read by MSISDN with the product's active paid services through the usages factory.
 * The fix summary takes addon prices from a matching dependent service of a multi-product fix
 * service. GetUsageDetails either lists priced services for the Additional type or filters the
 * detailed usage list down to one summary type. Non-prepaid results carry the active billing cycle
 * dates from the invoices service as UsagePeriod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Usage;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Usages;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using RalbeFen.Core.ViewModel.Vases.Items;
using MvvmCross;
using MvvmCross.Commands;
using Polly;
using AddonPrice = RalbeFen.Api.Online.Model.Services.AddonPrice;
using Statistic = RalbeFen.Core.Model.Usages.Statistic;
using Bucket = RalbeFen.Core.Model.Usages.Bucket;
using IInvoicesService = RalbeFen.Core.Services.Invoices.IInvoicesService;

namespace RalbeFen.Core.Services.Usages.Postpaid
{
    public class UsagesService : IUsagesService
    {
        private readonly IUsagesSource _usagesSource;
        private readonly IVasesFixSource _vasesFixSource;
        private readonly IUsagesFactory _usagesFactory;
        private readonly IInvoicesService _invoicesService;
        private readonly Vases.IVasesService _vasesService;
        private readonly Prepaid.IPrepaidUsagesService _prepaidUsagesService;

        public UsagesService(IUsagesSource usagesSource, IVasesFixSource vasesFixSource, IUsagesFactory usagesFactory,
            IInvoicesService invoicesService, Vases.IVasesService vasesService, Prepaid.IPrepaidUsagesService prepaidUsagesService)
        {

            _prepaidUsagesService = prepaidUsagesService;
            _vasesService = vasesService;
            _invoicesService = invoicesService;
            _vasesFixSource = vasesFixSource;
            _usagesFactory = usagesFactory;
            _usagesSource = usagesSource;
        }

        #region Postpaid

        /// <summary>
        /// The listed product types, including Unknown, read usages by fixed-line number. Every
        /// other type reads by MSISDN with DataStrategy.NoCache.
        /// </summary>
        public async Task<IList<Bucket>> GetProductUsages(Product product, BaseViewModel actualViewModel) =>
            product.Type switch
            {
                CoreProductType.Unknown or
                    CoreProductType.Magnum or
                    CoreProductType.Neostrada or
                    CoreProductType.Video or
                    CoreProductType.VoIP or
                    CoreProductType.PSTN or
                    CoreProductType.IDSL or
                    CoreProductType.Multipackage
                    => await _usagesSource.GetUsagesByFix(product.BusinessId, actualViewModel),
                _ => await _usagesSource.GetUsagesByMsisdn(product.BusinessId, actualViewModel, DataStrategy.NoCache)
            };

        /// <summary>
        /// prepaidUsagePeriod is used only on the prepaid branch. Fix and postpaid summaries always
        /// use the active billing cycle.
        /// </summary>
        public async Task<UsageDetails<IUsageSummaryViewModel>> GetUsageSummaryDetails(Product product,
            BaseViewModel actualViewModel, Period prepaidUsagePeriod = null)
        {
            // Prepaid is checked first, so billing cycle dates are never fetched for prepaid
            // products.
            if (product.Type == CoreProductType.Prepaid)
                return await _prepaidUsagesService.GetPrepaidUsageSummaryDetails(product, actualViewModel,
                    prepaidUsagePeriod);

            var usagePeriod = await _invoicesService.GetActiveBillingCycleDates(actualViewModel);

            if (product.IsFixProduct)
                return await CreateFixUsageSummaryDetails(product, usagePeriod, actualViewModel);

            return await CreatePostpaidUsageSummaryDetails(product, usagePeriod, actualViewModel);
        }

        public async Task<UsageDetails<UsageItem>> GetUsageDetails(Product product,
            UsageSummaryType usageSummaryType, BaseViewModel actualViewModel, Period prepaidUsagePeriod = null)
        {
            // The fix check comes before the prepaid check, so a product that is both fix and
            // prepaid throws instead of being delegated.
            if (product.IsFixProduct)
                throw new ArgumentException($"Fix products aren't supported");

            if (product.Type == CoreProductType.Prepaid)
                return await _prepaidUsagesService.GetPrepaidUsageDetails(product, usageSummaryType, actualViewModel,
                    prepaidUsagePeriod);

            return await GetPostpaidUsageDetails(product, usageSummaryType, actualViewModel);
        }

        /// <summary>
        /// Only services with a price above zero become items. For example, services priced 10, 0
        /// and 5 give two items, CurrentCost 15 and a count of 2 in AdditionalInfo.
        /// </summary>
        private async Task<UsageDetails<UsageItem>> GetPostpaidServicesUsageDetails(Product product, Period usagePeriod, BaseViewModel actualViewModel)
        {
            var requestData = new VasRequestData
            {
                Msisdn = product.BusinessId,
            };
            
            var productServices = await _vasesService.GetActiveProductServices(requestData, actualViewModel);
            // ToList materializes the items once, so the Sum and UsageItems below see the same
            // list.
            var pricedServices = productServices.Where(x => x.PriceDecimal > decimal.Zero).Select(x => new UsageItem
            {
                MainInfo = x.Title,
                UsageSummaryType = UsageSummaryType.Additional,
                Cost = x.PriceDecimal,
            }).ToList();
            
            return new UsageDetails<UsageItem>
            {
                CurrentCost = pricedServices.Sum(x => x.Cost), 
                AdditionalInfo = $"{Wording.PAGE_USAGE_CARD_PAIDSERVICES_TEXT} {productServices.Count(x => x.PriceDecimal > decimal.Zero)}",
                GroupByDate = false,
                UsageItems = pricedServices,
                UsagePeriod = usagePeriod,
                CostDescriptionText = RalbeFen.Core.Resources.Wording.PAGE_NUMBER_DETAIL_COST_LABEL
            };
        }
        
        private async Task<UsageDetails<UsageItem>> GetPostpaidUsageDetails(Product product,
            UsageSummaryType usageSummaryType, BaseViewModel actualViewModel)
        {
            // The billing cycle is fetched before the type check, so the Additional branch
            // receives the same period.
            var usagePeriod = await _invoicesService.GetActiveBillingCycleDates(actualViewModel);

            if (usageSummaryType == UsageSummaryType.Additional)
                return await GetPostpaidServicesUsageDetails(product, usagePeriod, actualViewModel);
            
            // get all usages and keep only the type requested by caller, others will be filtered out
            var usages = (await _usagesSource.GetDetailedUsageList(product.BusinessId, product.IsFixProduct, actualViewModel))
                .Where(x => UsageSummaryTypeMapping.FromUsageType(x.UsageType) == usageSummaryType).ToList();

            var usageItems = new List<UsageItem>();
            // Each item's type comes from the two-argument mapping with false, not from the
            // requested usageSummaryType.
            foreach (var usage in usages)
            {
                usageItems.Add(_usagesFactory.CreatePostpaidUsageItem(usage, UsageSummaryTypeMapping.FromUsageType(usage.UsageType, false)));
            }

            // Summing an empty list gives 0, so a type with no usages yields zero cost and no
            // items.
            var currentCost = usageItems.Select(x => x.Cost).Sum();
            return new UsageDetails<UsageItem>
            {
                CurrentCost = currentCost,
                UsageItems = usageItems,
                UsagePeriod = usagePeriod,
                CostDescriptionText = RalbeFen.Core.Resources.Wording.PAGE_USAGE_OVERSUBSCRIPTIONAMOUNT_TITLE
            };
        }

        /// <summary>
        /// Each of the five types always gets a key, holding an empty Statistic when nothing maps
        /// to it, so the factory can look up any of them. Statistics mapping to any other type are
        /// dropped.
        /// </summary>
        private async Task<Dictionary<UsageSummaryType, Statistic>> GetProductUsageStatistics(Product product,
            BaseViewModel baseViewModel)
        {
            var summaryTypes = new List<UsageSummaryType>
            {
                UsageSummaryType.Phone,
                UsageSummaryType.Internet,
                UsageSummaryType.SmsMms,
                UsageSummaryType.Roaming,
                UsageSummaryType.Additional
            };

            var result = new Dictionary<UsageSummaryType, Statistic>();

            var statistics = await _usagesSource.GetUsageStatisticsByMsisdn(product.BusinessId, baseViewModel);

            foreach (var type in summaryTypes)
            {
                // The full statistics list is scanned once for each summary type.
                var items = statistics.Where(x => UsageSummaryTypeMapping.FromUsageType(x.StatisticType) == type)
                    .ToList();
                result.Add(type,
                    items.Any()
                        ? new Statistic(items, type)
                        : new Statistic(type));
            }

            return result;
        }

        private async Task<UsageDetails<IUsageSummaryViewModel>> CreatePostpaidUsageSummaryDetails(Product product,
            Period usagePeriod, BaseViewModel baseViewModel)
        {
            var requestData = new VasRequestData { Msisdn = product.BusinessId };
            var statistics = await GetProductUsageStatistics(product, baseViewModel);
            var paidServices = await _vasesService.GetActiveProductServices(requestData, baseViewModel);
            // The amount sums every service price, while the count below includes only prices
            // above zero.
            var paidServicesAmount = paidServices.Sum(x => x.PriceDecimal);
            var paidServicesCount = paidServices.Count(x => x.PriceDecimal > decimal.Zero);

            var summaries = _usagesFactory.CreateSummaries(product, statistics, paidServicesCount, paidServicesAmount);

            return new UsageDetails<IUsageSummaryViewModel>
            {
                UsagePeriod = usagePeriod,
                CurrentCost = statistics.Sum(x => x.Value.SumGrossAmount),
                UsageItems = summaries.Where(x => x != null),
                CostDescriptionText = RalbeFen.Core.Resources.Wording.PAGE_USAGE_OVERSUBSCRIPTIONAMOUNT_TITLE
            };
        }

        private async Task<UsageDetails<IUsageSummaryViewModel>> CreateFixUsageSummaryDetails(Product product,
            Period usagePeriod, BaseViewModel baseViewModel)
        {
            // Only multi-product fix services are searched. The chosen dependent service must
            // match the product's type and its ProductId, and must have at least one addon price.
            // When several match, the first in source order wins.
            var addonService = (await _vasesFixSource.GetFixCustomerServicesWithAllAddons(false, baseViewModel)).ToList()
                .Where(x => x.IsMultiProduct)
                .SelectMany(x => 
                    x.DependentServices
                        .Where(z=>
                            z.ProductType.ToCoreProductType() == product.Type
                            && z.DesignationNumber == product.ProductId
                            && z.AddonPrices.Any()))
                .FirstOrDefault();

            // With no matching service, only the cost description is set, so period, cost and
            // items keep their defaults.
            if (addonService == null)
            {
                return new UsageDetails<IUsageSummaryViewModel>
                {
                    CostDescriptionText = RalbeFen.Core.Resources.Wording.PAGE_USAGE_FIX_CURRENT_COST
                };
            }

            // Each addon price becomes one item, typed by the product's type rather than per
            // price.
            var usageItems = addonService.AddonPrices.Select(a => new UsageItem
            {
                Cost = a.GrossAmount,
                MainInfo = a.Description,
                UsageSummaryType = UsageSummaryTypeMapping.FromProductType(product.Type)
            }).ToList();

            return new UsageDetails<IUsageSummaryViewModel>
            {
                UsagePeriod = usagePeriod,
                CurrentCost = addonService.TotalAmount,
                UsageItems = usageItems,
                CostDescriptionText = RalbeFen.Core.Resources.Wording.PAGE_USAGE_FIX_CURRENT_COST
            };
        }

        #endregion
    }
}
