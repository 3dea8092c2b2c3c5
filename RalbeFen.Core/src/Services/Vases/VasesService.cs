/*
 * Builds the item lists for value-added service detail screens and passes list, fetch and send
 * requests through to the VAS data source. The public getters load a VAS item, the contact email
 * and, when needed, parameters and billing-cycle dates. They then hand everything to a builder.
 * Each builder asks the factory for a parameter creator suited to the item and appends detail
 * items to one list in a fixed order. Every builder also stores the item's status in
 * CurrentStatus, and SendService and ModifyService copy that value into the outgoing request, so
 * the details for the service being changed must be built before it is sent. GetUserDetails
 * separately picks which product of the active user's billing account the screen should show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Core;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.BillingAccountsAndProducts;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.Services.Vases.Parameters;
using RalbeFen.Core.Services.Vases.Utils;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.Details.GbDonation;
using RalbeFen.Utils;
using RalbeFen.Utils.Interfaces;
using IPlatformUtils = RalbeFen.Utils.Interfaces.IPlatformUtils;

using AppSettings = RalbeFen.Core.AppSettings;
using static RalbeFen.Core.Utils.Helpers.VasHelper;

namespace RalbeFen.Core.Services.Vases
{
    /// <summary>
    /// Keeps one piece of mutable state, CurrentStatus, which is shared by every builder and sender
    /// on the same instance.
    /// </summary>
    public class VasesService : IVasesService
    {
        #region VasesService
        private readonly IVasesSource _dataSource;
        private readonly IContactDataService _contactDataService;
        private readonly IMvxMessenger _messenger;
        private readonly IPlatformUtils _platformUtils;
        private readonly IUserRepository _userRepository;
        private readonly IAddressBookService _addressBookService;
        private readonly IAnalyticsService _analyticsService;
        /// <summary>
        /// Returns the parameter creator that decides how detail rows for a given item are built;
        /// every builder here starts by asking it.
        /// </summary>
        private readonly IVasesParameterCreatorsFactory _vasesParameterCreatorsFactory;
        /// <summary>
        /// Used only to fetch the active billing-cycle period for pending changes that take effect
        /// at bill change.
        /// </summary>
        private readonly IInvoicesService _invoicesService;
        #endregion

        /// <summary>
        /// Assembles the detail rows in a fixed order: basic items, prices, dates, external values,
        /// GB donation counters, gift info, number information, description, parameters,
        /// type-specific items, the optional email editor, and buttons last. Callers pass an empty
        /// Attempt&lt;Period&gt; when no billing-cycle dates apply.
        /// </summary>
        public VasDetailsInfo CreateVasDetailsInfo(CoreProductType type, VasItem item, IList<VasParameter> parameters, Attempt<Period> billingCycleDatesAttempt, AccountVas activeServiceParameters = null, string defaultEmail = "", string msisdn = "", GbDonationInfoResponse gbDonationInfo = null, GiftInfo giftInfo = null)
        {
            var parametersCreator = _vasesParameterCreatorsFactory.GetVasesParameterCreator(item);

            // Records the status of the item being shown so a later SendService or ModifyService
            // call stamps the request with it.
            CurrentStatus = item.Status;
            var result = parametersCreator.CreateBasicItems(item, billingCycleDatesAttempt).ToList();

            parametersCreator.AddPrices(item, result);
            parametersCreator.AddDates(item, activeServiceParameters, result);

            // Adds nothing when activeServiceParameters is null, which is the case whenever the
            // item is not Active.
            AddExternalValue(activeServiceParameters, result);

            // Only GetGbDonationVasForProduct passes donation info here (its no-offer path), so
            // only that path adds the two GB counter rows.
            if (gbDonationInfo != null)
            {
                result.Add(
                    new VasDetailsInfoItem(
                        Wording.PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_CURRENT_MONTH_NOT_FORMATTED,
                        GetFormattedGbWithUnit(gbDonationInfo.ContractDonatedBillingCycleGb)));
                result.Add(
                    new VasDetailsInfoItem(
                        Wording.PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_OVERALL_NOT_FORMATTED,
                        GetFormattedGbWithUnit(gbDonationInfo.ContractDonatedTotalGb)));
            }

            // Gift rows appear only when the gift state matches the service state. An Activated
            // gift needs an Active service, and any other gift status needs a Deactive one. For
            // example, an Activated gift on a Deactive service is skipped.
            if (giftInfo is not null && ((giftInfo.Status != GiftStatus.Activated && item.Status == StatusType.Deactive) || (giftInfo.Status == GiftStatus.Activated && item.Status == StatusType.Active)))
            {
                parametersCreator.AddGiftInfo(giftInfo, result);
            }

            // CurrentStatus equals item.Status at this point, because it was assigned at the start
            // of this method.
            parametersCreator.AddNumberInformation(CurrentStatus, result, msisdn);
            parametersCreator.AddDescription(item, result);

            // The category type falls back to OriginalType when CurrentType is Unknown. The
            // service id comes from Service, or from FixService when Service is null, and may
            // still be null.
            result.AddRange(parametersCreator.AddParameters(item.CurrentType != VasCategoryType.Unknown ? item.CurrentType : item.OriginalType,
                item.Service?.ServiceId ?? item.FixService?.ServiceId,
                item.Status,
                parameters,
                activeServiceParameters,
                item.CampaignActivationOperationName));

            parametersCreator.AddDedicatedVasTypeItems(type, item, result);

            // Any null along the InformationRequiredAction chain makes the modification flag false
            // rather than throwing.
            var vasDetailsInfo = new VasDetailsInfo(result)
            {
                IsEmailRequiredForModification = item.Service?.InformationCharacteristic
                    ?.InformationRequiredAction?.Contains(ServiceActionType.Modification) ?? false,
                IsEmailRequiredForSwitching = CalculateIfEmailRequiredForSwitching()
            };

            // Technical items never get the email editor. For other items, the editor is prefilled
            // with defaultEmail, which is empty when no contact email was found.
            if (!item.IsTechnical && vasDetailsInfo.IsInformationEmailRequired)
            {
                var emailEditItem = new VasDetailsEmailEditItem(defaultEmail);

                // Each control update publishes a VasChangeMessage with this service as sender so
                // that subscribers can refresh their state.
                emailEditItem.UpdateControls += (_, _) =>
                {
                    _messenger.Publish(new VasChangeMessage(this));
                };

                vasDetailsInfo.InitialVasDetailsItems.Add(emailEditItem);

                // Kept as a separate reference so the edited email can be read back directly,
                // without searching the item list.
                vasDetailsInfo.InformationEmailEditItem = emailEditItem;
            }

            // Buttons go last, after the email editor. The last argument tells the creator whether
            // a gift was supplied, regardless of whether the gift rows were shown.
            parametersCreator.AddButtons(item, type, parameters, vasDetailsInfo.InitialVasDetailsItems, giftInfo is not null);

            return vasDetailsInfo;

            // "Switching" means deactivation for an Active item and activation for a Deactive one.
            // Pending and any other status never require an email.
            bool CalculateIfEmailRequiredForSwitching()
            {
                switch (item.Status)
                {
                    case StatusType.Active:
                        return item.Service?.InformationCharacteristic
                            ?.InformationRequiredAction?.Contains(ServiceActionType.Deactivation) ?? false;
                    case StatusType.Deactive:
                        return item.Service?.InformationCharacteristic
                            ?.InformationRequiredAction?.Contains(ServiceActionType.Activation) ?? false;
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// Builds the donation-offer layout: product switcher, optional donation status, goal
        /// header and goal card, then buttons. No parameters, prices or email editor are included.
        /// </summary>
        private VasDetailsInfo CreateGbDonationWithOfferItems(VasItem item, GbDonationOffer gbDonationOffer, GbDonationInfoResponse gbDonationInfoResponse, CoreProductType productType, Product currentProduct)
        {
            // Union removes duplicates, so a number that is both available for donation and
            // already donating appears only once in the switcher.
            var msisdnsList = gbDonationOffer.FilledDonationInfo.MsisdnsAvailableForDonations
                .Union(gbDonationOffer.FilledDonationInfo.MsisdnsWithActivatedDonations).ToList();

            // Resolves the product with empty owner number and name, unlike the user-details
            // helpers, which pass the active user's values.
            var correctProduct = new BaseProductInfo(currentProduct);
            correctProduct.ResolveProduct(currentProduct.Type, _addressBookService, string.Empty, string.Empty,
                true, true, currentProduct.IsVasContract);

            var gbDonationGoal = gbDonationOffer.Config.GbDonationGoalDescription;

            var parametersCreator = _vasesParameterCreatorsFactory.GetVasesParameterCreator(item);

            // Set here as well, so sending from the donation screen uses this item's status.
            CurrentStatus = item.Status;

            var resultList = new List<IVasDetailsItem>
            {
                new VasDetailsChangeProductItem(correctProduct, msisdnsList)
            };

            // The status row is added only when the Attempt carries a result. An Active item with
            // an unrecognised showing mode therefore gets no status row.
            var donationStatusItemFormatted = PrepareDonationStatusItem(item.Status, gbDonationInfoResponse, gbDonationOffer.FilledDonationInfo.ShowGBDonationCounter);
            if (donationStatusItemFormatted.HasResult)
            {
                resultList.Add(donationStatusItemFormatted.Result);
            }

            resultList.Add(new VasHeaderItem(Wording.PAGE_GB_DONATION_VAS_DETAILS_GOAL_HEADER));
            resultList.Add(new VasDetailsDonationGoalItem(gbDonationGoal.GoalDescription,
                CalculateProgressOverallPercentage(gbDonationGoal, gbDonationInfoResponse))
            {
                OrganizerName = gbDonationGoal.OrganizerName,
                ConvertingRuleFormatted = GetConvertingRuleText(gbDonationGoal),
                ImageUrl = gbDonationGoal.ImageUrl,
                GoalAdditionalInfo = gbDonationGoal.GoalAdditionalInfo,
                MoreInfoCommand = new MvxAsyncCommand(() =>
                {
                    // The click is tracked before the read-more URL is opened.
                    _analyticsService.TrackButtonClick("gbDonationMore", "VasDetailsView");
                    _platformUtils.OpenUrl(gbDonationGoal.ReadMoreUrl);
                    return Task.CompletedTask;
                }),
                ProgressFormatted = GetProgressFormattedGroupText(gbDonationGoal, gbDonationInfoResponse).Item1,
                ProgressFormattedAccentPart = GetProgressFormattedGroupText(gbDonationGoal, gbDonationInfoResponse).Item2
            });

            // Passes an empty parameter list because this layout never downloads parameters.
            parametersCreator.AddButtons(item, productType, new List<VasParameter>(), resultList);

            return new VasDetailsInfo(resultList);
        }

        /// <summary>
        /// Math.Round on decimal uses banker's rounding. For example, 2.345 becomes 2.34 and 2.355
        /// becomes 2.36, followed by a space and the GB wording.
        /// </summary>
        private static string GetFormattedGbWithUnit(decimal gb)
        {
            return $"{Math.Round(gb, 2)} {Wording.GB}";
        }

        /// <summary>
        /// Builds the OTT detail rows: no billing dates (empty Attempt), a copy item, and
        /// type-specific items created with product type Unknown. No parameters or buttons are
        /// added.
        /// </summary>
        private IEnumerable<IVasDetailsItem> CreateList(OttVasItem item, string msisdn)
        {
            CurrentStatus = item.Status;

            var parametersCreator = _vasesParameterCreatorsFactory.GetVasesParameterCreator(item);
            var result = parametersCreator.CreateBasicItems(item, new Attempt<Period>()).ToList();

            // Uses the overload that takes the price collection directly instead of the whole
            // item.
            parametersCreator.AddPrices(item.Prices, result);
            parametersCreator.AddCopyItem(item, result);
            parametersCreator.AddNumberInformation(CurrentStatus, result, msisdn);
            parametersCreator.AddDescription(item, result);
            parametersCreator.AddDedicatedVasTypeItems(CoreProductType.Unknown, item, result);

            return result;
        }

        /// <summary>
        /// Turns each external value into a label/value row keyed by its key. Entries with a null
        /// or empty value are skipped, and a null account VAS adds nothing.
        /// </summary>
        private static void AddExternalValue(Model.Vases.AccountVas item, ICollection<IVasDetailsItem> result)
        {
            if (item == null)
                return;

            foreach (var externalValue in item.ExternalValues.Where(externalValues => !string.IsNullOrEmpty(externalValues.Value)))
            {
                result.Add(new VasDetailsInfoItem(externalValue.Key, externalValue.Value));
            }
        }

        /// <summary>
        /// Chooses the donation status texts. Deactive shows "no donation this month" plus the
        /// overall total. Pending shows the pending text plus the overall total. Any other status
        /// depends on the showing mode: Show gives both totals, Hide gives a thank-you text with an
        /// empty overall line, and any other mode returns an empty Attempt.
        /// </summary>
        private static Attempt<VasDetailsDonationStatusItem> PrepareDonationStatusItem(StatusType itemStatus,
            GbDonationInfoResponse gbDonationInfoResponse, GBDonationShowingMode gbDonationShowingMode)
        {
            // Computed up front because three of the four branches that build an item use it.
            var overallValue =
                GetFormattedGbWithUnit(gbDonationInfoResponse.ContractDonatedTotalGb);
            string currentMonthValue;
            string overallDonation;

            switch (itemStatus)
            {
                case StatusType.Deactive:
                    currentMonthValue =
                        Wording.PAGE_GB_DONATION_VAS_DETAILS_NO_DONATION_CURRENT_MONTH;
                    overallDonation =
                        string.Format(
                            Wording.PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_OVERALL,
                            overallValue);
                    break;
                case StatusType.Pending:
                    currentMonthValue = Wording.PAGE_VAS_DETAILS_PENDING;
                    overallDonation =
                        string.Format(
                            Wording.PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_OVERALL,
                            overallValue);
                    break;
                default:
                    switch (gbDonationShowingMode)
                    {
                        case GBDonationShowingMode.Show:
                            currentMonthValue =
                                string.Format(
                                    Wording.PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_CURRENT_MONTH,
                                    GetFormattedGbWithUnit(gbDonationInfoResponse.ContractDonatedBillingCycleGb));

                            overallDonation =
                                string.Format(
                                    Wording.PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_OVERALL,
                                    overallValue);
                            break;
                        case GBDonationShowingMode.Hide:
                            currentMonthValue =
                                Wording.PAGE_GB_DONATION_VAS_DETAILS_YOUR_DONATION_THANK_YOU;
                            overallDonation = string.Empty;
                            break;
                        default:
                            return new Attempt<VasDetailsDonationStatusItem>();
                    }

                    break;
            }

            return new Attempt<VasDetailsDonationStatusItem>(new VasDetailsDonationStatusItem(itemStatus,
                currentMonthValue, overallDonation));
        }

        /// <summary>
        /// Holds the status of the item most recently built by any builder on this instance. It
        /// stays at the enum default until one runs.
        /// </summary>
        public StatusType CurrentStatus { get; set; }

        public VasesService(IVasesSource dataSource, IUserRepository userRepository,
            IAddressBookService addressBookService, IMvxMessenger messenger,
            IContactDataService contactDataService, IPlatformUtils platformUtils,
            IAnalyticsService analyticsService,
            IVasesParameterCreatorsFactory vasesParameterCreatorsFactory,
            IInvoicesService invoicesService)
        {
            _messenger = messenger;
            _dataSource = dataSource;
            _platformUtils = platformUtils;
            _userRepository = userRepository;
            _analyticsService = analyticsService;
            _contactDataService = contactDataService;
            _addressBookService = addressBookService;
            _vasesParameterCreatorsFactory = vasesParameterCreatorsFactory;
            _invoicesService = invoicesService;
        }

        /// <summary>
        /// Without a productId, a prepaid account is described from the billing account itself. For
        /// a postpaid account, the product whose BusinessId equals the owner's contact number is
        /// chosen, or failing that the first product with VASes. With a productId, the match is by
        /// ProductId. If no product is found, an empty UserDetails is returned.
        /// </summary>
        public UserDetails GetUserDetails(string productId)
        {
            var user = _userRepository.ActiveUser;

            Product product;

            var billingAccount = user.ActiveBillingAccount;
            if (string.IsNullOrEmpty(productId))
            {
                if (!billingAccount.IsPrepaid)
                {
                    product = billingAccount.Products.FirstOrDefault(product => product.BusinessId == user.OwnerContactNumber);

                    if (product == null)
                        product = billingAccount.Products.FirstOrDefault(product => product.HasVases);
                }
                else
                {
                    return GetCorrectPrepaidProduct(billingAccount, user);
                }
            }
            else
            {
                product = billingAccount.Products.FirstOrDefault(product => product.ProductId == productId);
            }

            if (product != null)
            {
                return GetCorrectPostpaidProduct(product, user);
            }
            else
            {
                return new UserDetails();
            }
        }

        public Task<IList<IVasCategoryItem>> GetVasesCategories(VasRequestData requestData, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            return _dataSource.GetVasesCategories(requestData, actualViewModel, dataStrategy);
        }

        public Task<IEnumerable<BaseVasItem>> GetVasesByCategory(VasRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            return _dataSource.GetVasesByCategory(requestData, category, actualViewModel, dataStrategy);
        }

        /// <summary>
        /// withoutFiltered selects the data-source call that leaves out Firebase VASes.
        /// </summary>
        public Task<IList<BaseVasItem>> GetAllVases(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached, bool withoutFiltered = false)
        {
            return withoutFiltered
                ? _dataSource.GetAllVasesWithoutFirebaseVases(msisdn, actualViewModel, dataStrategy)
                : _dataSource.GetAllVases(msisdn, actualViewModel, dataStrategy);
        }
        /// <summary>
        /// Loads the contact email (empty when absent), the item and any parameters. Billing-cycle
        /// dates are fetched only for a Pending item that has a ChangeTypesMap; every other item
        /// gets an empty Attempt.
        /// </summary>
        public async Task<VasDetailsInfo> GetVasById(VasRequestData requestData, string category, BaseViewModel actualViewModel, GiftInfo giftInfo = null, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            var customerContact = await _contactDataService.GetFullContactData(actualViewModel);
            var defaultEmail = customerContact?.ContactData?.Email ?? string.Empty;

            var item = await _dataSource.GetVasById(requestData, category, actualViewModel, dataStrategy);

            var (parameters, activeParameters) = await DownloadParametersIfNeeded(requestData, actualViewModel, item, dataStrategy);

            if (item.Status != StatusType.Pending || item.ChangeTypesMap is null)
            {
                return CreateVasDetailsInfo(requestData.Type, item, parameters,
                    new Attempt<Period>(), activeParameters, defaultEmail, requestData.Msisdn, null, giftInfo);
            }

            var billingCycleDates = await GetBillingCycleDatesFoBillChanges(actualViewModel, item);
            return CreateVasDetailsInfo(requestData.Type, item, parameters, billingCycleDates, activeParameters,
                defaultEmail, requestData.Msisdn, null, giftInfo);
        }

        /// <summary>
        /// The donation progress and the item are always fetched. With an offer, the offer layout
        /// is returned at once, skipping the contact-data and parameter downloads.
        /// </summary>
        public async Task<VasDetailsInfo> GetGbDonationVasForProduct(Product selectedProduct, VasRequestData requestData, string category, BaseViewModel actualViewModel, GbDonationOffer gbDonationOffer = null, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            var gbDonationProgress = await _dataSource.GetGbDonationInfo(requestData.Msisdn, actualViewModel);
            var item = await _dataSource.GetVasById(requestData, category, actualViewModel, dataStrategy);

            if (gbDonationOffer != null)
            {
                return CreateGbDonationWithOfferItems(item, gbDonationOffer, gbDonationProgress, requestData.Type, selectedProduct);
            }

            var customerContact = await _contactDataService.GetFullContactData(actualViewModel);
            var defaultEmail = customerContact?.ContactData?.Email ?? string.Empty;

            var (parameters, activeParameters) = await DownloadParametersIfNeeded(requestData, actualViewModel, item, dataStrategy);

            return CreateVasDetailsInfo(requestData.Type, item, parameters, new Attempt<Period>(), activeParameters, defaultEmail, requestData.Msisdn, gbDonationProgress, null);
        }

        /// <summary>
        /// The technical variant always fetches both parameter sets through the item-based source
        /// call. It builds the details as Prepaid with no email or gift.
        /// </summary>
        public async Task<VasDetailsInfo> GetVasById(VasTechRequestData requestData, string category, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            var item = await _dataSource.GetVasById(requestData, category, actualViewModel, dataStrategy: dataStrategy);

            var (parameters, activeParameters) = await _dataSource.GetVasParameters(item, requestData, actualViewModel);

            return CreateVasDetailsInfo(CoreProductType.Prepaid, item, parameters, new Attempt<Period>(), activeParameters, msisdn: requestData.Msisdn);
        }

        public async Task<IEnumerable<OttVasItem>> GetActiveOttVasItemsForCurrentPostpaid(BaseViewModel actualViewModel)
        {
            // The != true check also covers a null user or a null active product, so all three
            // cases throw.
            if (_userRepository.ActiveUser?.ActiveProduct?.IsPostpaid != true)
                throw new NoActivePostpaidProductException("GetActiveOttVasItemsForCurrentPostpaid");

            var product = _userRepository.ActiveUser.ActiveProduct;
            // Queries the Entertainment category for the active postpaid product's BusinessId.
            return await _dataSource.GetOttVases(product.BusinessId, VasHelper.GetCategoryNameByType(VasCategoryType.Entertainment), actualViewModel);
        }

        public async Task<IEnumerable<IVasDetailsItem>> GetOttVasComponentsById(OttVasRequestData requestData, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            var item = await _dataSource.GetOttVasItemById(requestData.OttVasId, requestData.Msisdn, requestData.Category, actualViewModel, dataStrategy);
            // Writes the fetched OTT type back into the caller's request object, so later uses of
            // the same request, such as SendService, carry it.
            requestData.Type = item.OttVasType;

            return CreateList(item, requestData.Msisdn);
        }

        public Task<PostVasesResult> SendService(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            // Stamps the status recorded by the last details build. If no details were built yet,
            // the enum default is sent.
            requestData.CurrentStatus = CurrentStatus;

            return _dataSource.PostVas(requestData, actualViewModel);
        }

        public Task<PostVasesResult> SendService(VasTechRequestData requestData, BaseViewModel actualViewModel)
        {
            requestData.CurrentStatus = CurrentStatus;

            return _dataSource.PostVas(requestData, actualViewModel);
        }

        public Task<PostVasesResult> SendService(OttVasRequestData requestData, BaseViewModel actualViewModel)
        {
            requestData.CurrentStatus = CurrentStatus;

            return _dataSource.PostVas(requestData, actualViewModel);
        }

        public Task<PostVasesResult> ModifyService(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            // Like SendService, modification relies on CurrentStatus having been set by an earlier
            // details build.
            requestData.CurrentStatus = CurrentStatus;

            return _dataSource.ModifyVas(requestData, actualViewModel);
        }

        /// <summary>
        /// Convenience overload that wraps msisdn and type into a new request.
        /// </summary>
        public Task<IList<VasItem>> GetActiveProductServices(string msisdn, CoreProductType type, BaseViewModel actualViewModel)
        {
            var requestData = new VasRequestData() { Msisdn = msisdn, Type = type };
            return GetActiveProductServices(requestData, actualViewModel);
        }

        public async Task<IList<VasItem>> GetActiveProductServices(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            // Reads the "my" category and keeps only VasItem entries; other BaseVasItem subtypes
            // are dropped.
            return (await _dataSource.GetVasesByCategory(requestData, Wording.PAGE_VASES_MY_CATEGORY, actualViewModel)).OfType<VasItem>().ToList();
        }

        public async Task<IList<VasItem>> GetHiddenActiveServices(VasRequestData requestData, BaseViewModel actualViewModel)
        {
            // Performs the same "my" category query and VasItem filtering as
            // GetActiveProductServices.
            return (await _dataSource.GetVasesByCategory(requestData, Wording.PAGE_VASES_MY_CATEGORY, actualViewModel)).OfType<VasItem>().ToList();
        }

        public Task<IList<Service>> GetMergedServices(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            return _dataSource.GetMergedServices(dataStrategy, msisdn, actualViewModel);
        }

        #region PrivateMethods

        /// <summary>
        /// Name starts as the BusinessId and Value as the mapped name. For an instalment plan, both
        /// come from the first inner product; a null InnerProducts yields null, and an empty one
        /// makes First throw.
        /// </summary>
        private UserDetails GetCorrectPostpaidProduct(Product product, User user)
        {
            var result = new UserDetails { Product = product, Name = product.BusinessId, Value = product.MappedName, Type = product.Type };

            if (product.IsInstalmentPlan)
            {
                result.Name = product.InnerProducts?.First().Name;
                result.Value = product.InnerProducts?.First().Value;
            }

            // The owner's display name is first and last name joined by a single space.
            result.ResolveProduct(result.Product.Type, _addressBookService, user.OwnerContactNumber, user.FirstName + " " + user.LastName,
                true, true, product.IsVasContract);

            return result;
        }

        private UserDetails GetCorrectPrepaidProduct(BillingAccount billingAccount, User user)
        {
            // Falls back to the account code when there is no MSISDN, and to the account name when
            // there is no prepaid tariff.
            var name = string.IsNullOrEmpty(billingAccount.Msisdn) ? billingAccount.Code : billingAccount.Msisdn;
            var userDetail = new UserDetails
            {
                Name = name,
                Value = !string.IsNullOrEmpty(billingAccount.PrepaidTariff) ? billingAccount.PrepaidTariff : billingAccount.Name,
                Product = new Product { Type = CoreProductType.Prepaid, BusinessId = billingAccount.Msisdn },
                Type = CoreProductType.Prepaid,
            };

            // Passes false where the postpaid path passes the product's IsVasContract, because
            // this prepaid product is built here without that flag.
            userDetail.ResolveProduct(userDetail.Product.Type, _addressBookService, user.OwnerContactNumber,
                user.FirstName + " " + user.LastName, true, true, false);

            return userDetail;
        }

        /// <summary>
        /// Each part of the tuple stays null unless it applies. Parameters require modify
        /// permission for the user's login type, and active parameters require an Active item.
        /// </summary>
        private async Task<(IList<VasParameter>, AccountVas)> DownloadParametersIfNeeded(VasRequestData requestData, BaseViewModel actualViewModel, VasItem vasItem, DataStrategy dataStrategy)
        {
            IList<VasParameter> parameters = null;
            if (VasesPermissionUtils.HasUserModifyPermission(vasItem.Service, _userRepository.ActiveUser.LoginType))
            {
                parameters = await _dataSource.GetVasParameters(requestData, actualViewModel, dataStrategy);
            }

            AccountVas activeParameters = null;
            if (vasItem.Status == StatusType.Active)
            {
                activeParameters = await _dataSource.GetActiveVasParameters(requestData, actualViewModel);
            }

            return (parameters, activeParameters);
        }

        /// <summary>
        /// Fetches dates only when the pending change kind is billed at bill change. For example,
        /// PendingDeactivation with Deactivation equal to ServiceChangeBill fetches dates; any
        /// other combination returns an empty Attempt.
        /// </summary>
        private async Task<Attempt<Period>> GetBillingCycleDatesFoBillChanges(BaseViewModel actualViewModel, VasItem item)
        {
            switch (item.PendingStatus)
            {
                case CoreServiceStatus.PendingActivation:
                    if (item.ChangeTypesMap.Activation == ServiceChangeType.ServiceChangeBill)
                        return await GetBillingCycleDates(actualViewModel);
                    break;

                case CoreServiceStatus.PendingDeactivation:
                    if (item.ChangeTypesMap.Deactivation == ServiceChangeType.ServiceChangeBill)
                        return await GetBillingCycleDates(actualViewModel);
                    break;

                case CoreServiceStatus.PendingParameterChange:
                    if (item.ChangeTypesMap.Modification == ServiceChangeType.ServiceChangeBill)
                        return await GetBillingCycleDates(actualViewModel);
                    break;
            }

            return new Attempt<Period>();
        }

        /// <summary>
        /// Failures are tracked and turned into an empty Attempt, so the details screen still
        /// builds without dates. API exceptions are logged together with the Firebase client id.
        /// </summary>
        private async Task<Attempt<Period>> GetBillingCycleDates(BaseViewModel actualViewModel)
        {
            try
            {
                var billingCycleBillCalculationModes = await _invoicesService.GetActiveBillingCycleDates(actualViewModel);
                return new Attempt<Period>(billingCycleBillCalculationModes);
            }
            catch (ApiResponseException exception)
            {
                _analyticsService.TrackApiException(exception, actualViewModel?.AnalyticsViewName, AppSettings.FirebaseClientId);
                return new Attempt<Period>();
            }
            catch (Exception ex)
            {
                _analyticsService.TrackException(ex, actualViewModel?.AnalyticsViewName);
                return new Attempt<Period>();
            }
        }

        private static (string, string) GetProgressFormattedGroupText(GbDonationGoalDescription goalDescription,
            GbDonationInfoResponse donationInfoResponse)
        {
            // Counts whole target units reached by the overall donation, truncated. For example,
            // 125 GB donated at 10 GB per unit gives 12.
            var totalRemaining = (int)(donationInfoResponse.DonatedOverallGb / goalDescription.SingleTargetUnitInGb);
            // Passes the count together with the singular, dual and plural unit words so the unit
            // text matches the count.
            var unitRemaining = StringHelpers.LocalizeNumerals(totalRemaining, goalDescription.TargetUnitSingular,
                goalDescription.TargetUnitDual, goalDescription.TargetUnitPlural);
            var totalRemainingFormatted =
                string.Format(Wording.READABLE_INTEGER_FORMAT, totalRemaining);

            // Returns the full sentence (reached count, goal in units, unit word) together with
            // the formatted count on its own.
            return (string.Format(Wording.PAGE_GB_DONATION_VAS_DETAILS_GOAL_PROGRESS_GB_FORMAT,
                totalRemainingFormatted, goalDescription.GoalInTargetUnits, unitRemaining), totalRemainingFormatted);
        }

        private static int CalculateProgressOverallPercentage(GbDonationGoalDescription goalDescription,
            GbDonationInfoResponse donationInfoResponse)
        {
            // Units reached divided by goal units, times 100, truncated. For example, 12 units of
            // a 50-unit goal gives 24.
            var progressOverall = (int)((((donationInfoResponse.DonatedOverallGb / goalDescription.SingleTargetUnitInGb) / goalDescription.GoalInTargetUnits) * 100));
            // The absolute value is capped at 100, so 60 of 50 units (120) shows as 100.
            return Math.Min(Math.Abs(progressOverall), 100);
        }

        private static string GetConvertingRuleText(GbDonationGoalDescription goalDescription)
        {
            // The GB per unit is truncated to an integer for the rule text, so 10.5 GB appears as
            // 10.
            return string.Format(Wording.PAGE_GB_DONATION_VAS_DETAILS_GOAL_CONVERSION_GB_FORMAT,
            (int)goalDescription.SingleTargetUnitInGb, goalDescription.TargetUnitSingular);
        }
        #endregion
    }
}
