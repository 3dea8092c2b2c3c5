/*
 * Builds display models for product detail and account detail screens from a product, optional
 * usage buckets and billing statistics, the active user and remote configuration. Usage-based
 * details go through PrepareProductDetailWithUsage, which layers the usage bar and overdue line on
 * top of PrepareProductDetailWithoutUsage. Basic, usage and agreement details share the non-telco
 * customization step, which can end the build before product resolution. The row helpers return an
 * empty Attempt when their value is empty or the documents feature is off, so callers can skip
 * that row. Every path that resolves a product, and the base info item, reads the repository's
 * active user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Commands;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Details.Items;
using RalbeFen.Core.ViewModel.Documents;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;

namespace RalbeFen.Core.Services.ProductDetails.Factories
{
    public class ProductDetailsFactory : IProductDetailsFactory
    {
        private readonly IUserRepository _userRepository;
        private readonly IAddressBookService _addressBookService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IMoNavigationService _navigationService;
        private readonly IRetentionCommandFactory _retentionCommandFactory;

        public ProductDetailsFactory(
            IAppRemoteConfigService appRemoteConfigService,
            IAddressBookService addressBookService,
            IUserRepository userRepository,
            IMoNavigationService navigationService,
            IRetentionCommandFactory retentionCommandFactory)
        {
            _userRepository = userRepository;
            _navigationService = navigationService;
            _retentionCommandFactory = retentionCommandFactory;
            _addressBookService = addressBookService;
            _appRemoteConfigService = appRemoteConfigService;
        }

        /// <summary>
        /// Reduces the raw inputs to one chosen bucket and one overdue sum, then hands them to
        /// PrepareProductDetailWithUsage, which also applies the retention periods and product
        /// resolution.
        /// </summary>
        public ProductDetail CreateProductDetailWithUsage(Product product, IList<Bucket> dataUsagesResult,
            IEnumerable<RalbeFen.Api.Online.Model.Usage.Statistic> statisticUsagesResult, Dictionary<GhostType, int> customRetentionPeriods)
        {
            // Picks the first bucket by type priority: router data, then streaming data, then home
            // internet. Null or no match leaves the usage bar at zero.
            var firstDataUsage = dataUsagesResult?.FirstOrDefault(usage => usage.UsageType == UsageType.RouterData) ??
                                 dataUsagesResult?.FirstOrDefault(usage => usage.UsageType == UsageType.NetflixData) ??
                                 dataUsagesResult?.FirstOrDefault(usage => usage.UsageType == UsageType.HomeInternet);

            // A null sequence gives no summary and so a zero debt; a non-null sequence, even an
            // empty one, is wrapped with UsageSummaryType.None.
            var statisticSummary = statisticUsagesResult is not null
                ? new Statistic(statisticUsagesResult, UsageSummaryType.None)
                : null;

            // Overdue amount is the gross sum of the statistics, or 0 when no statistics were
            // supplied.
            var sumOfDebts = statisticSummary?.SumGrossAmount ?? 0;

            return PrepareProductDetailWithUsage(product, sumOfDebts, firstDataUsage, customRetentionPeriods);
        }

        /// <summary>
        /// With the default null retention periods the end-of-contract check is skipped, so the
        /// flag keeps its default value.
        /// </summary>
        public BasicProductDetails CreateBasicProductDetails(Product product, Dictionary<GhostType, int> customRetentionPeriods = null)
        {
            var productDetail = PrepareProductDetailWithoutUsage<BasicProductDetails>(product, customRetentionPeriods);

            return productDetail;
        }

        public ProductDetail CreateProductDetailForAgreementItem(Product product, Dictionary<GhostType, int> customRetentionPeriods)
        {
            // Unlike PrepareProductDetailWithoutUsage, this check runs without a null test on the
            // retention periods.
            var isEndOfContract = product.IsEndOfContract(customRetentionPeriods, _appRemoteConfigService);

            var productDetail = new ProductDetail
            {
                Product = product,
                IsEndOfContract = isEndOfContract,
                InfoValue = product.LoyaltyEndDate is not null
                    ? string.Format(Wording.DATE_FORMAT, product.LoyaltyEndDate)
                    : string.Empty,
                InfoWording = Wording.PAGE_AGREEMENTS_END_OF_CONTRACT_TEXT,
                Name = product.BusinessId ?? string.Empty,
                Value = product.MappedName ?? string.Empty,
                Icon = product.Type.ToIconType()
            };

            // A single non-telco inner product returns false here, so it still falls through to
            // ResolveProduct, which runs after its name and value have been set.
            if (CustomizeProductDetailToNonTelcoIfNeed(product, ref productDetail))
            {
                return productDetail;
            }
            
            // The full name is first and last name joined by a single space, so a null part leaves
            // only the other part and the space, for example "Anna ".
            productDetail.ResolveProduct(product.Type, _addressBookService, _userRepository.ActiveUser.OwnerContactNumber, _userRepository.ActiveUser.FirstName + " " + _userRepository.ActiveUser.LastName, true, true, product.IsVasContract);

            return productDetail;
        }

        /// <summary>
        /// Reads the active user for name and email. Netflix products show no number; any other
        /// product has its BusinessId passed through TelephoneNumberFormatter with the flag set to
        /// true.
        /// </summary>
        public AccountDetailsBaseInfoItem CreateBaseInfoItem(Product product)
        {
            var result = new AccountDetailsBaseInfoItem
            {
                FullName = _userRepository.ActiveUser.FirstName + " " + _userRepository.ActiveUser.LastName,
                Email = _userRepository.ActiveUser.Email,
                FormattedNumber = product.IsNetflix
                    ? string.Empty
                    : TelephoneNumberFormatter.Convert(product.BusinessId, true)
            };

            return result;
        }

        public AccountDetailsContractInfoWithCommandItem CreateContractValidityItem(Product product, BaseViewModel actualViewModel, BasicProductDetails productDetail)
        {
            // With no loyalty end date the value reads as indefinite time and the extend button is
            // shown. With a date, the button appears only when the detail is flagged as end of
            // contract, and a null detail counts as not flagged. The retention command is built in
            // both cases.
            var result = new AccountDetailsContractInfoWithCommandItem
            {
                Title = Wording.PAGE_DETAILS_CONTRACT_END_TITLE,
                Value = product.LoyaltyEndDate is null
                    ? Wording.INDEFINITE_TIME
                    : string.Format(Wording.DATE_FORMAT, product.LoyaltyEndDate.Value) ?? "",
                ShowButton = productDetail?.IsEndOfContract is true || product.LoyaltyEndDate is null,
                ButtonText = Wording.PAGE_DETAILS_EXTEND_BUTTON,
                Command = _retentionCommandFactory.CreateRetentionGhostActionCommand(product, actualViewModel)
            };

            return result;
        }

        public Attempt<IAccountDetailsItem> CreateContractInfoItem(string title, string value)
        {
            // A null or empty value yields an empty Attempt, so the caller can leave the row out
            // instead of showing a blank value.
            if (string.IsNullOrEmpty(value))
            {
                return new Attempt<IAccountDetailsItem>();
            }

            var result = new AccountDetailsContractInfoItem
            {
                Title = title,
                Value = value
            };
            
            return new Attempt<IAccountDetailsItem>(result);
        }

        public Attempt<AccountDetailsCardItem> CreateContractDocumentsCardIfFeatureEnabled(Product product)
        {
            // When the remote flag is off, no card is built and an empty Attempt is returned.
            if (!_appRemoteConfigService.IsContractDocumentsFeatureEnabled())
            {
                return new Attempt<AccountDetailsCardItem>();
            }

            // The lambda captures the product, so ProductId is read when the command runs, not
            // when the card is built, and is passed as the navigation parameter.
            var result = new AccountDetailsCardItem
            {
                Title = Wording.PAGE_DETAILS_CONTRACT_TEXT,
                Command = new MvxAsyncCommand(() => _navigationService.Navigate<ContractDocumentsViewModel, string>(product.ProductId))
            };

            return new Attempt<AccountDetailsCardItem>(result);
        }

        /// <summary>
        /// Returns true only for several inner products; the caller then skips retention and
        /// product resolution. Any valid non-telco product first has its end-of-contract flag
        /// cleared and its info value emptied.
        /// </summary>
        private static bool CustomizeProductDetailToNonTelcoIfNeed<TProductDetails>(Product product, ref TProductDetails result) where TProductDetails : BasicProductDetails, new()
        {
            if (!product.HasValidNonTelcoInnerProducts)
            {
                return false;
            }
            
            result.IsEndOfContract = false;
            result.InfoValue = string.Empty;

            if (product.InnerProducts.Count > 1)
            {
                // Several inner products collapse into one "devices" entry whose value is a count
                // phrase, for example 3 products give the wording for three devices.
                result.Name = Wording.PAGE_CHANGE_ACCOUNT_SERVICES_INSTALLMENT_DEVICES;
                result.Value = InnerProductsHelper.GetNumberDeviceWording(product.InnerProducts.Count);
                return true;
            }
        
            // Here the list holds at most one entry. Its name and value replace the business id
            // and mapped name. Returning false lets the caller go on to retention and product
            // resolution.
            result.Name = product.InnerProducts?.First().Name;
            result.Value = product.InnerProducts?.First().Value;
            
            return false;
        }

        /// <summary>
        /// Builds the shared detail first, then overwrites its info and content fields with overdue
        /// and data usage values.
        /// </summary>
        private ProductDetail PrepareProductDetailWithUsage(Product product, decimal overdueAmount,
            Bucket primaryDataUsage, Dictionary<GhostType, int> customRetentionPeriods)
        {
            if (product is null)
            {
                throw new ArgumentNullException($"{nameof(product)} can not be null.");
            }

            // A missing bucket gives zero for both values, so the bar starts empty.
            var remainingValue = primaryDataUsage?.RemainingValue ?? 0;
            var initialValue = primaryDataUsage?.InitialValue ?? 0;
            // Percent is truncated to an int, so 2.5 of 10 gives 25 and 0.99 of 100 gives 0.
            var remainingValuePercents =
                (int)DataConverterHelpers.GetRemainingValueInPercent(remainingValue, initialValue);
            // An empty unit is still passed to the GB conversion below.
            var unit = primaryDataUsage?.Unit ?? string.Empty;
            var productDetail = PrepareProductDetailWithoutUsage<ProductDetail>(product, customRetentionPeriods);
            productDetail.HasRemainingValueBar = true;
            productDetail.OverdueAmount = overdueAmount;
            // These assignments replace the info fields for every product, including a non-telco
            // one whose customization had emptied InfoValue.
            productDetail.InfoWording = Wording.PAGE_NUMBER_DETAIL_OVERDUE_LABEL;
            productDetail.InfoValue = $"{overdueAmount.ToString(Wording.CURRENCY_FORMAT)} {Wording.CURRENCY_UNIT}";
            // The overdue line is always formatted, but it is shown only when the amount is
            // non-zero; a negative sum is shown as well.
            productDetail.IsInfoValueVisible = overdueAmount != 0;
            // The title falls back to the generic internet wording when there is no bucket or the
            // bucket has no name.
            productDetail.ContentTitle = $"{Wording.REMAINING} - {primaryDataUsage?.Name ?? Wording.INTERNET}";
            // The "0.##" format keeps at most two decimals and drops trailing zeros, so 2.0 prints
            // as "2" and 1.256 prints as "1.26".
            productDetail.ContentMainValue =
                remainingValue.GetPrettyGBSizeByStartUnit(unit).ToString("0.##");
            productDetail.ContentValue =
                $"{Wording.FROM} {initialValue.GetPrettyGBSizeByStartUnit(unit):0.##} {Wording.GB}";
            productDetail.RemainingValuePercent = remainingValuePercents;

            // Netflix overrides the icon set during product resolution, so this must run after
            // PrepareProductDetailWithoutUsage.
            if (product.IsNetflix)
            {
                productDetail.Icon = IconType.Netflix;
            }

            return productDetail;
        }

        /// <summary>
        /// Shared by the basic and usage builders. The generic type lets one routine fill either
        /// model before callers add their own fields.
        /// </summary>
        private TProductDetails PrepareProductDetailWithoutUsage<TProductDetails>(Product product,
            Dictionary<GhostType, int> customRetentionPeriods)
            where TProductDetails : BasicProductDetails, new()
        {
            if (product is null)
            {
                throw new ArgumentNullException(nameof(product), $"{nameof(product)} can not be null.");
            }

            // Name and value default to the business id and mapped name, with empty strings
            // standing in for nulls. The non-telco customization may replace both.
            var productDetail = new TProductDetails
            {
                Product = product,
                Name = product.BusinessId ?? string.Empty,
                Value = product.MappedName ?? string.Empty
            };

            // For several inner products the method returns here. The end-of-contract flag stays
            // false as set during customization, and ResolveProduct is not called.
            if (CustomizeProductDetailToNonTelcoIfNeed(product, ref productDetail))
            {
                return productDetail;
            }

            // Without retention periods the end-of-contract flag keeps its default.
            if (customRetentionPeriods is not null)
            {
                productDetail.IsEndOfContract = product.IsEndOfContract(customRetentionPeriods, _appRemoteConfigService);
            }

            // Requires an active user; the owner number and full name come from it.
            productDetail.ResolveProduct(product.Type, _addressBookService, _userRepository.ActiveUser.OwnerContactNumber, _userRepository.ActiveUser.FirstName + " " + _userRepository.ActiveUser.LastName, true, true, product.IsVasContract);
            return productDetail;
        }
    }
}
