/*
 * Gathers the detail data that product and contract screens show for the signed-in user's
 * products. Fix products go to the fix details service and VAS contracts to the VAS contract
 * service. Other products get their details from usage data that SyncMethods fetches according to
 * the product type, which the product details factory then turns into a ProductDetail.
 * GetAccountDetailsItemsForProduct builds on these lookups to return an ordered list of header,
 * info and card items. The class keeps no mutable state of its own, only the injected
 * dependencies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Sources.Invoices;
using RalbeFen.Core.Sources.Usages;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Details;
using RalbeFen.Core.ViewModel.Details.Items;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Puk;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.ProductDetails.Factories;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.ProductDetails
{
    public class ProductDetailsService : IProductDetailsService
    {
        private readonly IGhostService _ghostService;
        private readonly IVasContractDetailsService _vasContractDetailsService;
        private readonly IOttContractDetailsService _ottContractDetailsService;
        private readonly IMoNavigationService _navigationService;
        private readonly IOttContractFactory _ottContractFactory;
        private readonly IUsagesSource _usagesSource;
        private readonly IUserRepository _userRepository;
        private readonly IInvoicesSource _invoicesSource;
        private readonly IFixDetailsService _fixDetailsService;
        private readonly IProductDetailsFactory _productDetailsFactory;


        public ProductDetailsService(IUsagesSource usagesSource,
            IInvoicesSource invoicesSource,
            IUserRepository userRepository,
            IFixDetailsService fixDetailsService,
            IProductDetailsFactory productDetailsFactory,
            IGhostService ghostService,
            IVasContractDetailsService vasContractDetailsService,
            IOttContractDetailsService ottContractDetailsService,
            IMoNavigationService navigationService,
            IOttContractFactory ottContractFactory)
        {
            _ghostService = ghostService;
            _vasContractDetailsService = vasContractDetailsService;
            _ottContractDetailsService = ottContractDetailsService;
            _navigationService = navigationService;
            _ottContractFactory = ottContractFactory;

            _usagesSource = usagesSource;
            _userRepository = userRepository;
            _invoicesSource = invoicesSource;
            _fixDetailsService = fixDetailsService;
            _productDetailsFactory = productDetailsFactory;
        }

        /// <summary>
        /// Reads the active product from the active user. A mobile result can be null: NonTelco and
        /// WiFi products produce no detail in SyncMethods.
        /// </summary>
        public async Task<ProductDetail> GetActiveProductDetail(BaseViewModel actualViewModel)
        {
            var activeProduct = _userRepository.ActiveUser.ActiveProduct;

            if (activeProduct.IsFixProduct)
            {
                return await _fixDetailsService.GetFixProductDetails(activeProduct, actualViewModel);
            }

            return await GetMobileProductDetails(actualViewModel, activeProduct);
        }

        /// <summary>
        /// Uses the same mapping for fix and mobile products; callers tell them apart by the
        /// IsFixProduct flag in the result.
        /// </summary>
        public BasicProductInfo GetActiveBasicProductInfo()
        {
            var activeProduct = _userRepository.ActiveUser.ActiveProduct;

            return GetMobileBasicProductInfo(activeProduct);
        }

        /// <summary>
        /// The item order is the screen order: header, base info, the VAS contract value (VAS
        /// contracts only), billing cycle, validity, contract start, cards, and finally the VAS
        /// devices card when the contract has parameters.
        /// </summary>
        public async Task<List<IAccountDetailsItem>> GetAccountDetailsItemsForProduct(Product product, BaseViewModel actualViewModel)
        {
            // Holds the product's detail or null, despite the boolean-sounding name; when null,
            // the header falls back to a detail that carries only the first inner product's name.
            var isAnyProductDetailDefined = await GetProductDetails(product, actualViewModel);
            // Only the start day of the billing cycle is used. For example, StartDay 5 shows as
            // "5" followed by the day-of-month wording.
            var billingCycle = (await _invoicesSource.GetBillingCycle(actualViewModel)).StartDay;

            var accountDetailsItems = new List<IAccountDetailsItem>
            {
                new AccountDetailsHeaderItem { ProductDetail = isAnyProductDetailDefined ?? GetProductNameFromInnerProduct(product) },
                _productDetailsFactory.CreateBaseInfoItem(product)
            };

            // The null check is needed because this item reads ContentTitle and ContentMainValue
            // from the detail.
            if (product.IsVasContract && isAnyProductDetailDefined != null)
            {
                accountDetailsItems.AddIfHasResult(_productDetailsFactory.CreateContractInfoItem(isAnyProductDetailDefined.ContentTitle, isAnyProductDetailDefined.ContentMainValue));
            }

            accountDetailsItems.AddIfHasResult(
            _productDetailsFactory.CreateContractInfoItem(Wording.PAGE_DETAILS_BILLING_CYCLE_TITLE,
                            $"{billingCycle} {Wording.PAGE_DETAILS_DAY_OF_MONTH}"));
            accountDetailsItems.AddIfNotNull(_productDetailsFactory.CreateContractValidityItem(product, actualViewModel, isAnyProductDetailDefined));
            // Without a start date the value shows as "-". Otherwise the date is formatted with
            // the DATE_FORMAT wording.
            accountDetailsItems.AddIfHasResult(_productDetailsFactory.CreateContractInfoItem(Wording.PAGE_DETAILS_CONTRACT_START_TITLE, product.StartDate.HasValue ? string.Format(Wording.DATE_FORMAT, product.StartDate.Value) ?? "" : "-"));
            accountDetailsItems.AddRange(CreateCardItems(product));

            // Returning here means the extra VAS parameter request is made only for VAS contracts.
            if (!product.IsVasContract)
            {
                return accountDetailsItems;
            }

            var vasParameters = await _vasContractDetailsService.GetVasContractParameters(product, actualViewModel);

            if (vasParameters != null && vasParameters.Any())
            {
                // The command captures the fetched parameter list and passes it to the VAS details
                // screen, so the list is not fetched again when the card is tapped.
                accountDetailsItems.AddIfNotNull(new AccountDetailsCardItem
                {
                    Title = Wording.PAGE_DETAILS_VAS_DEVICES,
                    Command = new MvxAsyncCommand(
                        () => _navigationService.Navigate<VasContractDetailsViewModel, IList<VasParameter>>(vasParameters))
                });
            }

            return accountDetailsItems;
        }

        /// <summary>
        /// Null or empty input gives an empty list. Otherwise one task is started per product, and
        /// the tasks run concurrently. Task.WhenAll keeps the input order, so result i belongs to
        /// products[i]. Entries are null for product types that SyncMethods skips, and the whole
        /// call faults if any task faults.
        /// </summary>
        public async Task<List<ProductDetail>> GetProductsDetails(List<Product> products,
            Dictionary<GhostType, int> customRetentionPeriods,
            BaseViewModel actualViewModel,
            DataStrategy dataStrategy = default)
        {
            if (products == null || !products.Any())
            {
                return new List<ProductDetail>();
            }

            var productDetailsTasks = new List<Task<ProductDetail>>();

            // The foreach enumerates the Select, and that enumeration is what starts each
            // SyncMethods call; nothing is awaited until WhenAll.
            foreach (var productDetailsTask in products.Select(product => SyncMethods(product, customRetentionPeriods, dataStrategy, actualViewModel)))
            {
                productDetailsTasks.AddIfNotNull(productDetailsTask);
            }

            return (await Task.WhenAll(productDetailsTasks)).ToList();
        }

        /// <summary>
        /// Builds the results synchronously with no data fetching. A null sequence gives an empty
        /// list, and customRetentionPeriods, possibly null, is passed through unchanged.
        /// </summary>
        public List<BasicProductDetails> GetBasicProductsDetails(IEnumerable<Product> products,
                                                                 Dictionary<GhostType, int> customRetentionPeriods = null)
        {
            return products?.Select(product => _productDetailsFactory.CreateBasicProductDetails(product, customRetentionPeriods))
                            .ToList() ??
                   new List<BasicProductDetails>();
        }

        /// <summary>
        /// Products of the active billing account are handled one after another, each awaited
        /// before the next. WiFi products, instalment plans and Netflix products are left out.
        /// </summary>
        public async Task<IList<ContractItem>> GetContracts(BaseViewModel actualViewModel)
        {
            var products = _userRepository.ActiveUser.ActiveBillingAccount.Products;
            var agreementItems = new List<ContractItem>();

            foreach (var product in products)
            {
                if (product.Type != CoreProductType.WiFi && !product.IsInstalmentPlan && !product.IsNetflix)
                {
                    // Each product triggers its own retention period lookup inside this helper,
                    // because nothing is shared across loop iterations.
                    var (productDetail, isInRetention) = await GetProductDetailForAgreementItem(actualViewModel, product);

                    var agreementItem = new ContractItem
                    {
                        IsInRetention = isInRetention,
                        ProductDetail = productDetail,
                        InfoValue = string.IsNullOrEmpty(productDetail.InfoValue) ? Wording.INDEFINITE_TIME : productDetail.InfoValue,
                        InfoText = productDetail.InfoWording,
                        ButtonText = Wording.PAGE_NUMBER_DETAIL_EXTEND_BUTTON
                    };
                    agreementItems.Add(agreementItem);
                }
            }

            return agreementItems;
        }
        /// <summary>
        /// The OTT contract service's HasResult decides between an empty Netflix detail, which
        /// still carries the product, and one filled from the fetched data.
        /// </summary>
        public async Task<NetflixDetail> GetNetflixProductsDetails(Product product, BaseViewModel actualViewModel)
        {
           var ottDetail = await _ottContractDetailsService.GetOttContractProductDetails(product, actualViewModel);

            if (!ottDetail.HasResult)
            {
                return _ottContractFactory.CreateEmptyNetflixDetail(product);
            }

            return _ottContractFactory.CreateNetflixDetail(product, ottDetail);
        }

        /// <summary>
        /// Cards are added in a fixed order: the PUK card first, then the contract documents card.
        /// The factory may give no result for the documents card, and AddIfHasResult then skips it.
        /// </summary>
        private IEnumerable<IAccountDetailsItem> CreateCardItems(Product product)
        {
            var cardsItemsResult = new List<AccountDetailsCardItem>();

            if (product.HasPuk)
            {
                cardsItemsResult.Add(new AccountDetailsCardItem
                {
                    Title = Wording.PAGE_DETAILS_PUK_TEXT,
                    Command = new MvxAsyncCommand(() =>
                        _navigationService.Navigate<PukViewModel>())
                });
            }

            if (product.IsPostpaid || product.IsFixProduct)
            {
                cardsItemsResult.AddIfHasResult(_productDetailsFactory.CreateContractDocumentsCardIfFeatureEnabled(product));
            }

            // Whichever card ends up first is flagged. For example, a postpaid product without a
            // PUK gets the flag on its documents card. With no cards, nothing is flagged.
            var cardItem = cardsItemsResult.FirstOrDefault();

            if (cardItem != null)
            {
                cardItem.IsFirstItem = true;
            }

            return cardsItemsResult;
        }

        /// <summary>
        /// Fallback header content. Name is null when the product has no inner products.
        /// </summary>
        private static ProductDetail GetProductNameFromInnerProduct(Product product)
        {
            var innerProduct = product.InnerProducts.FirstOrDefault();

            return new ProductDetail { Name = innerProduct?.Name };
        }

        /// <summary>
        /// Reuses GetProductsDetails with a one-item list, then overwrites the content fields for
        /// the product detail screen. The result is null for product types without a detail.
        /// </summary>
        private async Task<ProductDetail> GetMobileProductDetails(BaseViewModel actualViewModel, Product product)
        {
            var customRetentionPeriods = await _ghostService.TryGetCustomRetentionPeriodForGhostTypesOrEmpty(actualViewModel);
            var productDetails = (await GetProductsDetails(new List<Product> { product }, customRetentionPeriods, actualViewModel)).FirstOrDefault();

            if (productDetails == null)
            {
                return null;
            }

            productDetails.ContentTitle = Wording.PAGE_NUMBER_DETAIL_OVERDUE_LABEL;
            // The main value is the overdue amount, formatted with the CURRENCY_FORMAT wording,
            // and the unit is shown separately in ContentValue.
            productDetails.ContentMainValue = productDetails.OverdueAmount.ToString(Wording.CURRENCY_FORMAT);
            productDetails.ContentValue = Wording.CURRENCY_UNIT;

            productDetails.InfoWording = Wording.PAGE_PRODUCT_DETIAL_LOYALTY_END;
            // The loyalty end date is shown as two-digit day, month and year separated by dots, or
            // "-" when the product has none.
            productDetails.InfoValue = $"{(productDetails.Product.LoyaltyEndDate.HasValue ? $"{productDetails.Product.LoyaltyEndDate.Value:dd.MM.yy}" : "-")}";
            productDetails.HasRemainingValueBar = false;

            return productDetails;
        }

        /// <summary>
        /// Accepts a null product. The result then has the mobile icon, the Unknown type, both
        /// flags false, and null name, number and id.
        /// </summary>
        private static BasicProductInfo GetMobileBasicProductInfo(Product product)
        {
            return new BasicProductInfo
            {
                Icon = product == null ? IconType.Mobile : product.Type.ToIconType(),
                TariffName = product?.MappedName,
                Msisdn = product?.BusinessId,
                Type = product?.Type ?? CoreProductType.Unknown,
                ProductId = product?.ProductId,
                IsFixProduct = product?.IsFixProduct ?? false,
                IsStationary = product?.IsStationary ?? false
            };
        }

        /// <summary>
        /// For fix products the loyalty-date step is awaited before the factory call, which
        /// receives the same product object.
        /// </summary>
        private async Task<(ProductDetail productDetail, bool isInRetention)> GetProductDetailForAgreementItem(BaseViewModel actualViewModel, Product product)
        {
            if (product.IsFixProduct)
            {
                await _fixDetailsService.AddLoyaltyDatesToFixProductIfAvailable(product, actualViewModel);
            }

            var customRetentionPeriods = await _ghostService.TryGetCustomRetentionPeriodForGhostTypesOrEmpty(actualViewModel);

            var productDetail = _productDetailsFactory.CreateProductDetailForAgreementItem(product, customRetentionPeriods);

            // A contract counts as in retention exactly when the detail reports the end of the
            // contract.
            return (productDetail, productDetail.IsEndOfContract);
        }

        /// <summary>
        /// Runs asynchronously despite its name. The product type picks the usage sources:
        /// fixed-line types, including Unknown, use fix usages and no statistics; NonTelco and WiFi
        /// return null with no request; every other type fetches MSISDN usages and statistics in
        /// parallel.
        /// </summary>
        private async Task<ProductDetail> SyncMethods(Product product,
            Dictionary<GhostType, int> customRetentionPeriods,
            DataStrategy dataStrategy,
            BaseViewModel actualViewModel)
        {
            Task<IList<RalbeFen.Api.Online.Model.Usage.Statistic>> statisticUsagesTask = null;
            Task<IList<Bucket>> dataUsagesTask;

            switch (product.Type)
            {
                case CoreProductType.Unknown:
                case CoreProductType.Magnum:
                case CoreProductType.Neostrada:
                case CoreProductType.Video:
                case CoreProductType.VoIP:
                case CoreProductType.PSTN:
                case CoreProductType.IDSL:
                case CoreProductType.Multipackage:
                case CoreProductType.ISDN:
                    // The data strategy is not passed on this path; only the MSISDN requests use
                    // it.
                    dataUsagesTask = _usagesSource.GetUsagesByFix(product.BusinessId, actualViewModel);
                    await Task.WhenAll(dataUsagesTask);
                    break;
                case CoreProductType.NonTelco:
                case CoreProductType.WiFi:
                    return null;
                default:
                    dataUsagesTask = _usagesSource.GetUsagesByMsisdn(product.BusinessId, actualViewModel, dataStrategy);
                    statisticUsagesTask = _usagesSource.GetUsageStatisticsByMsisdn(product.BusinessId, actualViewModel, dataStrategy);
                    await Task.WhenAll(dataUsagesTask, statisticUsagesTask);
                    break;
            }

            // The task has already completed at this point, so this only takes its result.
            var dataUsages = await dataUsagesTask;

            // A null statistics task marks the fixed-line path. An empty statistics list is passed
            // instead, so the factory always receives a list.
            if (statisticUsagesTask == null)
            {
                return _productDetailsFactory.CreateProductDetailWithUsage(product,
                                                      dataUsages.ToList(),
                                                      new List<RalbeFen.Api.Online.Model.Usage.Statistic>(),
                                                      customRetentionPeriods);
            }

            var statisticUsages = await statisticUsagesTask;

            return _productDetailsFactory.CreateProductDetailWithUsage(product, dataUsages.ToList(), statisticUsages, customRetentionPeriods);
        }

        /// <summary>
        /// Fix is checked before VAS, so a product flagged as both takes the fix path. Unlike
        /// GetMobileProductDetails, the mobile branch here returns the factory detail without
        /// overwriting its content fields.
        /// </summary>
        private async Task<ProductDetail> GetProductDetails(Product product, BaseViewModel actualViewModel)
        {
            if (product.IsFixProduct)
            {
                return await _fixDetailsService.GetSimpleFixProductDetailsWithContractDates(product, actualViewModel);
            }

            if (product.IsVasContract)
            {
                return await _vasContractDetailsService.GetVasContractProductDetails(product, actualViewModel);
            }

            var customRetentionPeriods = await _ghostService.TryGetCustomRetentionPeriodForGhostTypesOrEmpty(actualViewModel);
            var productDetail = await GetProductsDetails(new List<Product> { product }, customRetentionPeriods, actualViewModel);

            return productDetail.FirstOrDefault();
        }
    }
}
