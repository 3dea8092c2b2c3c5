/*
 * Turns backend value-added-service data into view-model items, parameter lists, request bodies
 * and result summaries. It handles four source shapes: mobile `Service`, fixed-line `FixService`,
 * prepaid `PrepaidServiceDetails` and OTT offerings. Item builders use the injected price service
 * to produce price text. `InitializeVasCommands` then gives each item a command that logs an
 * analytics event and navigates to the details screen for that item kind. Parameter builders drop
 * ids listed by remote config before mapping. The request builders pick the API action from the
 * item's current status, and the `CreatePostVasesResult` overloads turn each API response into a
 * title, description and status for the UI. The factory keeps no per-call state; it only holds the
 * four injected services.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Services.OttVases;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Validation;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Model.Vases.Ott;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Services.Vases.Utils;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Utils;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using VasCategoryType = RalbeFen.Core.Enums.VasCategoryType;

namespace RalbeFen.Core.Sources.Vases.Factory
{
    /// <summary>
    /// Stateless apart from the injected services, so one instance can serve every list and details
    /// screen.
    /// </summary>
    public class VasesFactory : IVasesFactory
    {
        /// <summary>
        /// Button descriptions longer than this many characters make `CreateTechnicialButton`
        /// render the operation as `Operation` instead of a button.
        /// </summary>
        private const int MAX_LENGTH_IN_BUTTON = 40;
        private const string FIRE_ICON = "🔥";
        /// <summary>
        /// Older prepaid attribute keys: when their value parses as a date, the key text itself is
        /// stored as the display label next to the date.
        /// </summary>
        private const string OLD_ACTIVATION_DATE = "Data aktywacji";
        private const string OLD_EXPIRATION_DATE = "Data ważności";
        private const string OLD_CYCLE_DATE = "Data odnowienia pakietu";
        /// <summary>
        /// Newer prepaid attribute keys: these are parsed into dates without storing any label
        /// text.
        /// </summary>
        private const string ACTIVATION_DATE = "START_DATE";
        private const string EXPIRATION_DATE = "FINISH_DATE";
        private const string CAMPAIGN_ACTIVATION_DATE = "CAMPAIGN_START_DATE";
        private const string CAMPAIGN_EXPIRATION_DATE = "CAMPAIGN_FINISH_DATE";
        /// <summary>
        /// Campaign attribute keys and values read by `CreateActiveTechnicialParameters` and shown
        /// as extra fee, data and validity entries.
        /// </summary>
        private const string CAMPAIGN_BONUS_TYPE = "CAMPAIGN_BONUS_TYPE";
        private const string CAMPAIGN_DISPOSABLE = "DISPOSABLE";
        private const string CAMPAIGN_CYCLIC = "CYCLIC";
        private const string CAMPAIGN_BONUS_GB = "creditAmount";
        private const string CAMPAIGN_BONUS_DAYS = "daysValid";
        private const string CYCLE_DATE = "NEXT_CYCLE_DATE";
        /// <summary>
        /// Attribute key copied into `ExternalValues` under its own key text.
        /// </summary>
        private const string CHOOSEN_NUMBER = "Wybrany numer";
        private const string LAST_OPTION = "LAST_OPTION";
        /// <summary>
        /// Prepaid parameter type names; `MSISDN` and `INTEGER` both become numeric inputs.
        /// </summary>
        private const string TYPE_MSISDN = "MSISDN";
        private const string TYPE_INTEGER = "INTEGER";
        private const string TYPE_STRING = "STRING";
        /// <summary>
        /// Fixed-line attribute type that maps to a string input; every other fixed-line type keeps
        /// the default data type.
        /// </summary>
        private const string TYPE_TEXT = "TEXT";
        /// <summary>
        /// OTT price type that marks the main recurring price in both price extraction and the
        /// activation order.
        /// </summary>
        private const string OTT_RECURRING_PRICE_TYPE = "RECURRING";
        /// <summary>
        /// Both the activation and the deactivation order contain exactly one order item, and it
        /// always uses this id.
        /// </summary>
        private const string OTT_ORDER_ID = "1";
        /// <summary>
        /// A prepaid operation with this name, and no parameters, becomes a `DiscreditButton`
        /// instead of a plain `Button`.
        /// </summary>
        private const string DEACTIVATION = "DEACTIVATION_SS";
        private readonly IMoNavigationService _navigationService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IVasesPriceService _vasesPriceService;
        private readonly IAppRemoteConfigService _remoteConfigService;

        public VasesFactory(IMoNavigationService navigationService, IAnalyticsService analyticsService, IVasesPriceService vasesPriceService, IAppRemoteConfigService remoteConfigService)
        {
            _navigationService = navigationService;
            _analyticsService = analyticsService;
            _vasesPriceService = vasesPriceService;
            _remoteConfigService = remoteConfigService;
        }

        /// <summary>
        /// Builds a list item for a mobile service shown under `category`, which may differ from
        /// the service's own first category.
        /// </summary>
        public VasItem CreateVasItem(string category, Service service)
        {
            var priceDecimal = _vasesPriceService.GetPriceIfExist(service.Prices);
            // A non-empty `ShortDescription` wins; otherwise the full description is stripped of
            // HTML tags, trimmed and cleared of line breaks.
            var shortDescription = !string.IsNullOrEmpty(service.ShortDescription) ? service.ShortDescription : service.Description.RemoveHtmlTagsFromString().Trim().DeleteAllEntersFromHtml();
            var parameters = CreateSimpleVasParameters(service.Parameters);
            var originalDescription = service.Description.IsHtml()
                ? service.Description.DeleteAllEntersFromHtml()
                : service.Description;

            // Two types are resolved: `currentType` from the listing category passed in, and
            // `originalType` from the service's own first category (null when `Categories` is
            // null).
            var currentType = RalbeFen.Core.Utils.Helpers.VasHelper.GetTypeByString(category);
            var originalType = RalbeFen.Core.Utils.Helpers.VasHelper.GetTypeByString(service.Categories?.FirstOrDefault());

            // A non-loyalty service gets the fire icon when either type is `Promotions`; e.g. name
            // "Pack" under a promotions listing becomes "Pack 🔥". Loyalty services never get it.
            var title = (currentType == VasCategoryType.Promotions
                        || originalType == VasCategoryType.Promotions)
                        && !service.Loyalty
                            ? service.ServiceName + $" {FIRE_ICON}"
                            : service.ServiceName;

            // Values come from the simple parameter copies made just above, so these lookups see
            // all parameters, including ids hidden by remote config.
            var vasCatalogPrice = GetParameterValueByName(parameters, "cataloguePrice");
            // "promoShortInfo" is tried first; the campaign key is used only when the first is
            // missing or empty.
            var vasPromotion = GetParameterValueByName(parameters, "promoShortInfo", "CAMPAIGN_PROMO_SHORT_INFO");

            // Produces an empty string when there is no catalogue price, so `CreateRichPriceText`
            // receives an empty catalogue part.
            var catalogPrice = GetCatalogPrice(vasCatalogPrice);

            var price = _vasesPriceService.GetPriceText(service, priceDecimal);
            var richPriceText = _vasesPriceService.CreateRichPriceText(price, catalogPrice);
            // Loyalty services get the gift badge text, every other service gets the promotion
            // badge.
            var promotionBadgeDescription = service.Loyalty
                ? Wording.PAGE_VASES_PROMOTION_GIFT
                : Wording.PAGE_VASES_PROMOTION;

            // `PendingStatus` falls back to the service's own `Status` only for the statuses
            // AvailableForDeactivation, AvailableForActivation and Pending. For any other status
            // the raw, possibly null, `PendingStatus` is converted as is.
            return new VasItem
            {
                Title = title,
                Price = price,
                Service = service,
                CurrentType = currentType,
                PriceDecimal = priceDecimal,
                Parameters = parameters,
                Description = shortDescription,
                OriginalType = originalType,
                CatalogPrice = catalogPrice,
                RichPriceText = richPriceText,
                Status = service.Status.ToStatus(),
                PendingStatus = (service.Status is ServiceStatus.AvailableForDeactivation or ServiceStatus.AvailableForActivation or ServiceStatus.Pending
                                ? service.PendingStatus ?? service.Status
                                : service.PendingStatus).ToCoreStatus(),
                ChangeTypesMap = service.ChangeTypesMap,
                IsTechnical = service.IsTechnicalService,
                OriginalDescription = originalDescription,
                PromotionDescription = vasPromotion,
                IsActive = service.Status == ServiceStatus.Active,
                PromotionBadgeDescription = promotionBadgeDescription
            };
        }

        /// <summary>
        /// Names are tried in the order given. For each name only the first parameter whose trimmed
        /// `Name` equals it exactly (case-sensitive) is checked. If that value is empty the next
        /// name is tried, even when a later parameter with the same name has a value. The result is
        /// `string.Empty` when nothing matches or `parameters` is null.
        /// </summary>
        private static string GetParameterValueByName(IEnumerable<VasParameter> parameters, params string[] names)
        {
            foreach (var name in names)
            {
                var parameter = parameters?.FirstOrDefault(param => param.Name.Trim() == name);

                if (parameter != null && !string.IsNullOrEmpty(parameter.Value))
                {
                    return parameter.Value;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Only the first run of digits is kept and formatted as a whole number; e.g. "29,99"
        /// matches "29" and becomes the price text for 29, so the fractional part is dropped.
        /// </summary>
        private string GetCatalogPrice(string catalogPrice, string currencyUnit = null)
        {
            if (string.IsNullOrEmpty(catalogPrice))
            {
                return string.Empty;
            }
            var hasCatalogPrice = Regex.Match(catalogPrice, @"\d+").Value;
            var productCatalogPrice = int.Parse(hasCatalogPrice);
            return _vasesPriceService.GetDefaultPriceText(productCatalogPrice, currencyUnit);
        }

        /// <summary>
        /// Fixed-line items have no category or catalogue price. The type is resolved from an empty
        /// string, and the rich price text is just the plain price.
        /// </summary>
        public VasItem CreateVasItem(FixService service)
        {
            var priceDecimal = _vasesPriceService.GetPriceIfExist(service.Prices);
            // Unlike the mobile overload there is no short description; the full description is
            // stripped of HTML, and an empty or null description yields an empty string.
            var longDescription = !string.IsNullOrEmpty(service.Description) ? service.Description.RemoveHtmlTagsFromString().Trim().DeleteAllEntersFromHtml() : string.Empty;

            var originalDescription = service.Description.IsHtml()
                ? service.Description.DeleteAllEntersFromHtml()
                : service.Description;

            var currentType = RalbeFen.Core.Utils.Helpers.VasHelper.GetTypeByString(string.Empty);
            var price = _vasesPriceService.GetDefaultPriceText(priceDecimal);

            return new VasItem
            {
                CurrentType = currentType,
                Title = service.Name,
                Price = price,
                IsTechnical = false,
                FixService = service,
                PriceDecimal = priceDecimal,
                Description = longDescription,
                Status = service.Status.ToStatus(),
                RichPriceText = new RichText(price),
                OriginalDescription = originalDescription,
                IsActive = service.Status == FixServiceStatus.Installed
            };
        }

        /// <summary>
        /// Copies only `Id`, `Name` and `Value` and applies no remote-config filter. An item's
        /// `Parameters` built this way therefore have no `OriginalServiceParameter`, which only
        /// `CreateVasParameters` sets in this class.
        /// </summary>
        public IList<VasParameter> CreateSimpleVasParameters(IEnumerable<ServiceParameter> serviceParameters)
        {
            return serviceParameters != null
                ? serviceParameters.Select((ServiceParameter serviceParameter) => new VasParameter
                {
                    Id = serviceParameter.Id,
                    Name = serviceParameter.Name,
                    Value = serviceParameter.Value
                }).ToList()
                : new List<VasParameter>();
        }

        /// <summary>
        /// Builds editable parameters for the details screen, keeping input order and skipping ids
        /// that remote config marks as not allowed.
        /// </summary>
        public IList<VasParameter> CreateVasParameters(IEnumerable<ServiceParameter> serviceParameters)
        {
            // `Definition`, its `AllowedValues` and `ValidationRules`, and `Details` are read
            // without null checks, so every incoming parameter must carry them. Only the first
            // rule whose service is exactly "REGEXP" supplies `RegexPattern`, and the pattern is
            // null when there is none.
            return (serviceParameters ?? Enumerable.Empty<ServiceParameter>())
            .Where(serviceParameter => !IsIllegalParameters(serviceParameter.Id) )
            .Select(serviceParameter => new
                {
                    serviceParameter,
                    serviceAllowedValues = serviceParameter.Definition.AllowedValues
                })
            .Select(a => new
                {
                    a.serviceParameter,
                    allowedValues = a.serviceAllowedValues
                    .Select(serviceAllowedValue => new VasParameterAllowedValue
                    {
                        Description = serviceAllowedValue.Description,
                        Value = serviceAllowedValue.Value
                    }).ToList()
                })
            .Select(a => new
                {
                    a.serviceParameter,
                    a.allowedValues,
                    regexPattern = a.serviceParameter.Definition.ValidationRules.FirstOrDefault(x=> x.ValidationService.Equals("REGEXP"))?.Constraint
                })
            .Select(a => new VasParameter()
            {
                Id = a.serviceParameter.Id,
                Comment = a.serviceParameter.Definition.Comment,
                OrderNo = a.serviceParameter.Definition.OrderNo,
                ValueDefault = a.serviceParameter.Definition.ValueDefault,
                IsMandatory = a.serviceParameter.Definition.IsMandatory,
                IsReadOnly = a.serviceParameter.Definition.IsReadOnly,
                MinLength = a.serviceParameter.Definition.MinLength,
                MaxLength = a.serviceParameter.Definition.MaxLength,
                DataType = SetDataType(a.serviceParameter.Definition.DataType, a.serviceParameter.Details.ParamType),
                OriginalServiceParameter = a.serviceParameter,
                RegexPattern = a.regexPattern,
                AllowedValues = a.allowedValues
                
            })
            .ToList();
        }

        /// <summary>
        /// Returns the prepaid operations as parameters (null when none remain) plus the currently
        /// set attributes (null when the details have no attributes).
        /// </summary>
        public (IList<VasParameter>, AccountVas) CreateVasParameters(PrepaidServiceDetails serviceParameters)
        {
            var technicalParameters = CreateTechnicialParameters(serviceParameters);
            var technicalActiveParameters = CreateActiveTechnicialParameters(serviceParameters);
            return (technicalParameters, technicalActiveParameters);
        }

        /// <summary>
        /// The parameter list is filtered by remote config and is null when empty, while the
        /// `AccountVas` lists every attribute unfiltered.
        /// </summary>
        public (IList<VasParameter>, AccountVas) CreateVasParameters(FixService fixService)
        {
            var vasParameters = CreateFixParameters(fixService);
            var technicalActiveParameters = CreateActiveFixParameters(fixService);

            return (vasParameters, technicalActiveParameters);
        }

        /// <summary>
        /// A service that is currently `Active` is removed and a `Deactive` one is added. Any other
        /// status keeps the `Action` from `GetBaseManageService`, which does not set one.
        /// </summary>
        public ManageService CreateManageService(VasRequestData requestData, string accountId, string mobileCrmId)
        {
            var manageServiceData = GetBaseManageService(requestData, accountId, mobileCrmId);
            manageServiceData.Action = requestData.CurrentStatus == StatusType.Active ? ManageServiceAction.Remove : requestData.CurrentStatus == StatusType.Deactive ? ManageServiceAction.Add : manageServiceData.Action;
            // Each parameter's `OriginalServiceParameter` is forwarded, so the parameters must
            // come from `CreateVasParameters`; a null `Parameters` list sends none.
            foreach (var parameter in requestData.Parameters ?? Enumerable.Empty<VasParameter>())
            {
                manageServiceData.Parameters.Add(parameter.OriginalServiceParameter);
            }

            return manageServiceData;
        }

        /// <summary>
        /// Same as `CreateManageService`, except that an `Active` service is modified with the
        /// edited parameters instead of removed.
        /// </summary>
        public ManageService CreateModifyManageService(VasRequestData requestData, string accountId, string mobileCrmId)
        {
            var manageServiceData = GetBaseManageService(requestData, accountId, mobileCrmId);
            manageServiceData.Action = requestData.CurrentStatus == StatusType.Active ? ManageServiceAction.Modify : requestData.CurrentStatus == StatusType.Deactive ? ManageServiceAction.Add : manageServiceData.Action;
            foreach (var parameter in requestData.Parameters ?? Enumerable.Empty<VasParameter>())
            {
                manageServiceData.Parameters.Add(parameter.OriginalServiceParameter);
            }

            return manageServiceData;
        }
        
        /// <summary>
        /// A null response or result counts as failure because of the null-conditional chain.
        /// Success covers only `Active` and `Deactive`; any other status leaves the title and
        /// description unset.
        /// </summary>
        public PostVasesResult CreatePostVasesResult(StatusType currentStatus, ManageServiceResponse manageService, bool isModify, bool withInformationEmail = false)
        {
            var result = new PostVasesResult();

            if (manageService?.Result?.Result == ServiceResultType.Ok)
            {
                // The success text is only the email-notice sentence, and only when the request
                // asked for an information email.
                var successBasicText = withInformationEmail ? Wording.PAGE_VAS_DETAILS_SUCCESS_ALERT_WITH_EMAIL_DESCRIPTION : string.Empty;

                switch (currentStatus)
                {
                    case StatusType.Active:
                        result.Title = isModify
                            ? Wording.PAGE_VASES_MODIFICATE_TITLE
                            : Wording.PAGE_VASES_DEACTIVATE_TITLE;
                        result.Description = successBasicText;
                        // Deactivation reports `OkUnalterable` while a modification reports `Ok`.
                        result.Result = isModify ? ResponseStatus.Ok : ResponseStatus.OkUnalterable;
                        break;
                    case StatusType.Deactive:
                        result.Title = Wording.PAGE_VASES_ACTIVATE_TITLE;
                        result.Description = successBasicText;
                        result.Result = ResponseStatus.Ok;
                        break;
                }
            }
            else
            {
                result.Result = ResponseStatus.Info;
                result.Title = Wording.PAGE_VASES_ERROR_TITLE;
                result.Description = string.Empty;
                // The debug error is built from the whole response, which may be null here.
                result.DebugError = RalbeFen.Core.Utils.Helpers.VasHelper.GetDebugError(manageService);
            }

            return result;
        }
        
        /// <summary>
        /// `manageService` is dereferenced without a null check. On success an `Active` service is
        /// treated as modified, since this overload has no deactivation title.
        /// </summary>
        public PostVasesResult CreatePostVasesResult(StatusType currentStatus, ManageOperationServiceResponse manageService)

        {
            var result = new PostVasesResult();

            if (manageService.Status == ServiceResultType.Ok)
            {
                result.Result = ResponseStatus.Ok;
                result.Title = currentStatus switch
                {
                    StatusType.Active => Wording.PAGE_VASES_MODIFICATE_TITLE,
                    StatusType.Deactive => Wording.PAGE_VASES_ACTIVATE_TITLE,
                    _ => result.Title
                };
            }
            else
            {
                result.Result = ResponseStatus.Info;
                result.Title = Wording.PAGE_VASES_ERROR_TITLE;
                result.DebugError = manageService.Message;
            }
            
            // The response message becomes the description on both success and failure.
            result.Description = manageService.Message;
            
            return result;
        }
        
        /// <summary>
        /// Success comes from the `Success` flag. On failure `ErrorResult` must be present because
        /// its `Desc` is read directly, and no description is set in either case.
        /// </summary>
        public PostVasesResult CreatePostVasesResult(StatusType currentStatus, ManageFixServiceResponse manageService, bool isModify)
        {
            var result = new PostVasesResult();

            if (manageService.Success)
            {
                result.Result = ResponseStatus.Ok;
                result.Title = currentStatus switch
                {
                    StatusType.Active => isModify ? Wording.PAGE_VASES_MODIFICATE_TITLE : Wording.PAGE_VASES_DEACTIVATE_TITLE,
                    StatusType.Deactive => Wording.PAGE_VASES_ACTIVATE_TITLE,
                    _ => result.Title
                };
            }
            else
            {
                result.Result = ResponseStatus.Info;
                result.Title = Wording.PAGE_VASES_ERROR_TITLE;
                result.DebugError = manageService.ErrorResult.Desc;
            }
            
            return result;
        }

        /// <summary>
        /// No response is inspected here, so the result is always `Ok`, and the text depends only
        /// on the status before the change and the OTT type.
        /// </summary>
        public PostVasesResult CreatePostVasesResult(StatusType currentStatus, OttVasType ottVasType, string msisdn)
        {
            var result = new PostVasesResult
            {
                Result = ResponseStatus.Ok
            };

            switch (currentStatus)
            {
                case StatusType.Active:
                    if (ottVasType == OttVasType.Hbo)
                    {
                        result.Title = Wording.PAGE_HBO_OTT_VAS_DEACTIVATE_TITLE;
                        result.Description = Wording.PAGE_HBO_OTT_VAS_DEACTIVATE_DESCRIPTION;
                    }
                    else
                    {
                        result.Title = Wording.PAGE_VASES_DEACTIVATE_TITLE;
                    }
                    break;
                case StatusType.Deactive:
                    if (ottVasType == OttVasType.Hbo)
                    {
                        result.Title = Wording.PAGE_HBO_OTT_VAS_ACTIVATE_TITLE;
                        // The activation description embeds the formatted number the subscription
                        // was ordered for.
                        result.Description = string.Format(Wording.PAGE_HBO_OTT_VAS_ACTIVATE_DESCRIPTION, TelephoneNumberFormatter.Convert(msisdn,true));
                    }
                    else
                    {
                        result.Title = Wording.PAGE_VASES_ACTIVATE_TITLE;
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// A null `ottVas` means the offering is not subscribed: the item is then `Available`, not
        /// active, and prices come from the offering.
        /// </summary>
        public OttVasItem CreateOttVasItem(string category, OttVas ottVas, ProductOffering productOffering, string msisdn, OttVasType ottVasType)
        {
            var prices = PrepareOttVasPrices(productOffering, ottVas);

            // The activation code is the value of the subscribed product's characteristic with
            // that id, or null when it is absent.
            var ottCustomerActivationCode = ottVas?.ProductCharacteristics?.FirstOrDefault(c => c.Id == "HBO_CUSTOMER_REGISTER_ID")?.Value;
            var originalDescription = productOffering.Description.IsHtml()
                ? productOffering.Description.DeleteAllEntersFromHtml()
                : productOffering.Description;

            // The displayed price is the lowest of all extracted prices, including one-time
            // alterations. E.g. a 0 promo alteration next to a 29.99 main price shows 0.
            var lowestPriceDecimal = GetLowestPriceDecimal(prices);
            var lowestPrice = _vasesPriceService.GetDefaultPriceText(lowestPriceDecimal);

            return new OttVasItem
            {
                OttVas = ottVas,
                Msisdn = msisdn,
                Prices = prices,
                Price = lowestPrice,
                OttVasType = ottVasType,
                Id = productOffering.Id,
                PriceDecimal = lowestPriceDecimal,
                Title = productOffering.Name,
                ActivationCode = ottCustomerActivationCode,
                ProductOffering = productOffering,
                RichPriceText = new RichText(lowestPrice),
                Description = string.Empty,
                OriginalDescription = originalDescription,
                CurrentType = RalbeFen.Core.Utils.Helpers.VasHelper.GetTypeByString(category),
                IsActive = ottVas != null && ottVas.Status == Api.Online.Model.Services.OttVases.OttVasStatus.Active,
                Status = ottVas != null ? ottVas.Status.ToStatus() : StatusType.Available
            };
        }

        /// <summary>
        /// Null or empty price lists give zero instead of throwing.
        /// </summary>
        private static decimal GetLowestPriceDecimal(IEnumerable<OttVasPrice> prices) => prices?.MinOrDefault(price => price.PriceDecimal, decimal.Zero) ?? decimal.Zero;

        /// <summary>
        /// `Deactive` builds an activation order; every other status, including `Available`, builds
        /// a deactivation order.
        /// </summary>
        public ManageOttService CreateManageOttService(OttVasRequestData requestData, BillingAccount activeAccount, string customerId, OttVasItem ottVasItem)
        {
            var manageServiceData = GetManageOttServiceBasicConfiguration();

            if (requestData.CurrentStatus == StatusType.Deactive)
            {
                PrepareManageOttServiceForActivation(requestData, activeAccount, customerId, ottVasItem, manageServiceData);
            }
            else
            {
                PrepareManageOttServiceForDeactivation(ottVasItem, manageServiceData);
            }

            return manageServiceData;
        }

        /// <summary>
        /// `MainServiceInstanceId` comes from the caller, while `ServiceInstanceId` and `ServiceId`
        /// come from the request. The main service id is the name of the request's product type.
        /// </summary>
        public FixServiceRequest CreateFixServiceRequest(VasRequestData requestData, string accountId, string serviceInstanceId)
        {
            return new FixServiceRequest
            {
                AccountId = accountId,
                CustomerId = requestData.FixCrm,
                MainServiceId = requestData.Type.ToProductType().ToName(),
                MainServiceInstanceId = serviceInstanceId,
                ServiceId = requestData.ServiceId,
                ServiceInstanceId = requestData.ServiceInstanceId
            };
        }

        /// <summary>
        /// Mutates the given items in place and returns the same list for chaining.
        /// </summary>
        public IEnumerable<BaseVasItem> InitializeVasesCommands(IList<BaseVasItem> vases, string msisdn, string fixCrm, CoreProductType type, string mobileCrm, string screenName, string category = null)
        {
            foreach (BaseVasItem vas in vases)
            {
                InitializeVasCommands(msisdn, fixCrm, type, mobileCrm, screenName, category, vas);
            }

            return vases;
        }

        /// <summary>
        /// Checks are made in a fixed order, and the first match wins: fixed-line service, GB
        /// donation service, technical service, then normal mobile service. OTT items get their own
        /// command, and any other `BaseVasItem` subtype gets none.
        /// </summary>
        public void InitializeVasCommands(string msisdn, string fixCrm, CoreProductType type, string mobileCrm, string screenName, string category, BaseVasItem vas)
        {
            if (vas is VasItem vasItem)
            {
                if (vasItem.FixService != null)
                {
                    // The analytics event is sent when the command runs, just before navigation,
                    // not when the command is created.
                    vasItem.Command = new MvxAsyncCommand(async () =>
                    {
                        TrackChoose(screenName, vasItem.FixService.ServiceId, vasItem.Title);
                        await _navigationService.Navigate<VasDetailsFixViewModel, VasesFixArgs>(new VasesFixArgs
                        {
                            Msisdn = msisdn,
                            ServiceId = vasItem.FixService.ServiceId,
                            ServiceInstanceId = vasItem.FixService.ServiceInstanceId,
                            FixCrm = fixCrm,
                            Type = type
                        });
                    });
                    return;
                }

                if (vasItem.Service != null)
                {
                    var vasItemSourceService = vasItem;
                    // GB donation services are identified by service and package id, and open a
                    // screen that receives only the number.
                    if (RalbeFen.Core.Utils.Helpers.VasHelper.IsGbDonationService(vasItemSourceService.Service.ServiceId, vasItemSourceService.Service.PackageId))
                    {
                        vasItemSourceService.Command = new MvxAsyncCommand(async () =>
                        {
                            TrackChoose(screenName, vasItemSourceService.Service.ServiceId, vasItemSourceService.Title);
                            await _navigationService.Navigate<VasDetailsGbDonationViewModel, GbDonationVasesArgs>(new GbDonationVasesArgs { Msisdn = msisdn });
                        });
                        return;
                    }
                }

                // The technical screen gets no CRM id or package id; only the normal details
                // screen receives them.
                if (vasItem.IsTechnical)
                {
                    VasItem vasItemTechnical = vasItem;
                    vasItemTechnical.Command = new MvxAsyncCommand(async () =>
                    {
                        TrackChoose(screenName, vasItemTechnical.Service.ServiceId, vasItemTechnical.Title);
                        await _navigationService.Navigate<VasDetailsTechnicalViewModel, VasesTechnicalArgs>(new VasesTechnicalArgs
                        {
                            Msisdn = msisdn,
                            Category = category,
                            ServiceId = vasItemTechnical.Service.ServiceId
                        });
                    });
                }
                else
                {
                    VasItem vasItemNormal = vasItem;
                    vasItemNormal.Command = new MvxAsyncCommand(async () =>
                    {
                        TrackChoose(screenName, vasItemNormal.Service.ServiceId, vasItemNormal.Title);
                        await _navigationService.Navigate<VasDetailsViewModel, VasesArgs>(new VasesArgs
                        {
                            Msisdn = msisdn,
                            Category = category,
                            MobileCrm = mobileCrm,
                            ServiceId = vasItemNormal.Service.ServiceId,
                            PackageId = vasItemNormal.Service.PackageId
                        });
                    });
                }
            }
            else if (vas is OttVasItem ottVasItem)
            {
                OttVasItem ottVasItemOtt = ottVasItem;
                // The OTT item's `Id` is the product offering id, and that id is passed on as
                // `ServiceId`.
                ottVasItemOtt.Command = new MvxAsyncCommand(async () =>
                {
                    TrackChoose(screenName, ottVasItemOtt.Id, ottVasItemOtt.Title);
                    await _navigationService.Navigate<OttVasDetailsViewModel, OttVasesArgs>(new OttVasesArgs
                    {
                        Msisdn = msisdn,
                        Category = category,
                        ServiceId = ottVasItemOtt.Id
                    });
                });
            }
        }

        /// <summary>
        /// Sends one "chosenVas" tile click with the item's id and title for the given screen.
        /// </summary>
        private void TrackChoose(string screenName, string vasId, string vasName)
        {
            _analyticsService.TrackTileClick("chosenVas", screenName, new Dictionary<string, string>
            {
                { "vasId", vasId },
                { "vasName", vasName }
            });
        }

        /// <summary>
        /// Remote config is queried on every call, so a filter reflects the hidden-id list at the
        /// time the filter runs.
        /// </summary>
        private bool IsIllegalParameters(string serviceParameterId)
        {
            return _remoteConfigService.NotAllowedParameterVasesToHide().Contains(serviceParameterId);
        }

        /// <summary>
        /// Every mobile request is built to apply immediately, outside complaint mode. It starts
        /// with an empty parameter list that the callers fill.
        /// </summary>
        private static ManageService GetBaseManageService(VasRequestData requestData, string accountId, string mobileCrmId)
        {
            return new ManageService
            {
                Msisdn = requestData.Msisdn,
                ServiceId = requestData.ServiceId,
                PackageId = requestData.PackageId,
                ComplaintMode = false,
                AccountId = accountId,
                MobileCrmId = mobileCrmId,
                InformationEmail = requestData.InformationEmail,
                Mode = ManageServiceMode.ModifyNow,
                Parameters = new List<ServiceParameter>()
            };
        }

        /// <summary>
        /// The only product sent is the subscribed `OttVas` id with the "delete" action, so the
        /// item must come from an existing subscription.
        /// </summary>
        private static void PrepareManageOttServiceForDeactivation(OttVasItem ottVasItem, ManageOttService data)
        {
            data.Description = "Zamówienie na dezaktywacje HBO";
            data.Category = "PRODUCT_DEACTIVATION";
            data.ProductOrderItem = new List<ProductOrderItem>
            {
                new() {
                    Id = OTT_ORDER_ID,
                    Action = "delete",
                    Product = new Api.Online.Model.OttProducts.OttOrderProduct
                    {
                        Id = ottVasItem?.OttVas.Id
                    },
                }
            };
        }

        /// <summary>
        /// Only an `Active` subscription uses its own product prices. A null or inactive `ottVas`
        /// falls back to the offering's prices.
        /// </summary>
        private static IList<OttVasPrice> PrepareOttVasPrices(ProductOffering ottVasProductOffering, OttVas ottVas)
        {
            var apiPrices = ottVas is not { Status: Api.Online.Model.Services.OttVases.OttVasStatus.Active} ? ottVasProductOffering.ProductOfferingPrices : ottVas.ProductPrices;
            return ExtractOttPrices(apiPrices);
        }

        /// <summary>
        /// The main price is taken from the first recurring price that has a `Price`; its
        /// tax-included amount is used, or 0 when no such price exists. One-time alterations of
        /// that price become extra entries with their billing-cycle range. E.g. recurring 29.99
        /// with a 0 alteration for cycles 1-3 gives [0 (1..3), 29.99 main], since the main price is
        /// appended last.
        /// </summary>
        private static IList<OttVasPrice> ExtractOttPrices(IEnumerable<ProductPrice> productOfferingPrices)
        {
            var price = productOfferingPrices?.FirstOrDefault(p => p.PriceType == OTT_RECURRING_PRICE_TYPE && p.Price != null);

            var mainPrice = new OttVasPrice
            {
                PriceDecimal = price?.Price?.TaxIncludedAmount ?? 0,
                IsMainPrice = true
            };

            var priceAlterations = price?.PriceAlteration?
                .Where(alteration => alteration.Type == OttPriceAlterationType.OneTime)
                .Select(alteration => new OttVasPrice
                {
                    PriceDecimal = alteration.Price?.TaxIncludedAmount ?? 0,
                    IsMainPrice = false,
                    FromBillingCycle = alteration.RecurringChargePeriod?.PeriodFrom,
                    ToBillingCycle = alteration.RecurringChargePeriod?.PeriodTo
                })
                    .ToList();

            return (priceAlterations ?? new List<OttVasPrice>())
                .Append(mainPrice)
                .ToList();
        }

        /// <summary>
        /// The completion date is the current UTC time from `TimeProvider.Current` in round-trip
        /// ("o") format. The same external id and channel are used for both activation and
        /// deactivation.
        /// </summary>
        private static ManageOttService GetManageOttServiceBasicConfiguration()
        {
            return new ManageOttService
            {
                ExternalId = "mobileapp",
                RequestedCompletionDate = TimeProvider.Current.UtcNow.ToString("o"),
                Channel = new List<ChannelOrderItem>
                {
                    new()
                    {
                        Id = "ECARE",
                        UserId = "mobileapp"
                    }
                }
            };
        }

        private static void PrepareManageOttServiceForActivation(OttVasRequestData requestData, BillingAccount activeAccount, string customerId, OttVasItem ottVasItem, ManageOttService data)
        {
            // The account product is matched by `BusinessId` equal to the requested number. When
            // none matches, the dependency's product id and number are sent as null.
            var chosenProduct = activeAccount.Products.FirstOrDefault((Product p) => p.BusinessId == requestData.Msisdn);

            data.Description = "Zamówienie na aktywacje HBO";
            data.Category = "PRODUCT_ACTIVATION";
            // The single "add" item carries the billing account, the offering's recurring price,
            // and every specification characteristic with its first value. It also carries the
            // offering's id and name and a DEPENDENCY link to the mobile product.
            data.ProductOrderItem = new List<ProductOrderItem>
            {
                new()
                {
                    Id = OTT_ORDER_ID,
                    Action = "add",
                    BillingAccount = new RelatedParty
                    {
                        Id = activeAccount.MobileAccountId,
                        Type = RelatedPartyType.BillingAccount
                    },
                    ItemPrice = new List<ProductPrice>()
                    {
                        ottVasItem.ProductOffering.ProductOfferingPrices?.FirstOrDefault((ProductPrice p) => p.PriceType == OTT_RECURRING_PRICE_TYPE),
                    },
                    Product = new Api.Online.Model.OttProducts.OttOrderProduct
                    {
                        ProductCharacteristic = ottVasItem.ProductOffering.ProductSpecification.Characteristics.Select(c => new Api.Online.Model.OttProducts.OttOrderCharacteristic()
                        {
                            Id = c.Id,
                            Name = c.Name,
                            Description = c.Description,
                            ValueType = c.ValueType,
                            Value = c.Values.FirstOrDefault()?.Value
                        } ).ToList(),
                        ProductSpecification = new Api.Online.Model.OttProducts.OttProductSpecification
                        {
                            Id = ottVasItem.ProductOffering.ProductSpecification.Id,
                            Name = ottVasItem.ProductOffering.ProductSpecification.Name,
                            Description = ottVasItem.ProductOffering.ProductSpecification.Description,
                            Category = ottVasItem.ProductOffering.ProductSpecification.Category
                        },
                    },
                    ProductOffering = new RelatedParty
                    {
                        Id = ottVasItem.Id,
                        Name = ottVasItem.Title
                    },
                    ProductRelationship = new List<ProductRelationshipOrderItem>
                    {
                        new()
                        {
                            RelationshipType = "DEPENDENCY",
                            Product = new RelatedParty
                            {
                                Id = chosenProduct?.ProductId,
                                Type = RelatedPartyType.MobilePotentialProductOffering,
                                ProductCharacteristic = new List<Api.Online.Model.Characteristic>
                                {
                                    new()
                                    {
                                        Id = "MSISDN_NUMBER",
                                        ValueType = "string",
                                        Value = chosenProduct?.BusinessId
                                    },
                                }
                            },
                        },
                    },
                }
            };

            // The customer id is attached as the order's only related party.
            data.RelatedParty = new List<RelatedParty>
            {
                new()
                {
                    Id = customerId,
                    Type = RelatedPartyType.Customer
                }
            };
        }

            /// <summary>
            /// List and PickList parameters are always shown as a dictionary, whatever the
            /// definition's data type says; every other parameter type maps its definition data
            /// type.
            /// </summary>
            private static VasParameterDataType SetDataType(ServiceParameterDataType definitionDataType, ServiceParameterType detailsParamType)
        {
            return detailsParamType switch
            {
                ServiceParameterType.List or ServiceParameterType.PickList => VasParameterDataType.Dictionary,
                _ => definitionDataType.ToVasDataType()
            };
        }

        /// <summary>
        /// Each attribute recognised as a date, label, campaign or option key is consumed with
        /// `continue`. A `break` falls through to the end, so the attribute is also kept as a
        /// generic parameter whose `Id` and `Name` are the key.
        /// </summary>
        private static AccountVas CreateActiveTechnicialParameters(PrepaidServiceDetails serviceParameters)
        {
            if (serviceParameters.Attributes == null)
            {
                return null;
            }
            
            var accountVas = new AccountVas
            {
                Parameters = new List<ServiceParameter>()
            };
            
            // When several keys set the same date, the one enumerated last wins. E.g. an old
            // activation key followed by `START_DATE` keeps the old label text but the newer date.
            foreach (var keyValuePair in serviceParameters.Attributes)
            {
                switch (keyValuePair.Key)
                {
                    // Older date keys are consumed only when their value parses; an unparseable
                    // value stays visible as a plain parameter.
                    case OLD_ACTIVATION_DATE:
                        if (DateTime.TryParse(keyValuePair.Value, out var dateTime))
                        {
                            accountVas.ActivationDateText = keyValuePair.Key;
                            accountVas.ActivationDate = dateTime;
                            continue;
                        }
                        break;
                    // Newer and campaign date keys are always consumed; an unparseable value is
                    // silently dropped.
                    case ACTIVATION_DATE:
                    case CAMPAIGN_ACTIVATION_DATE:
                        if (DateTime.TryParse(keyValuePair.Value, out var newDateTime))
                        {
                            accountVas.ActivationDate = newDateTime;
                        }
                        continue;
                    case OLD_EXPIRATION_DATE:
                        if (DateTime.TryParse(keyValuePair.Value, out var oldExpirationDate))
                        {
                            accountVas.ExpirationDateText = keyValuePair.Key;
                            accountVas.ExpirationDate = oldExpirationDate;
                            continue;
                        }
                        break;
                    case EXPIRATION_DATE:
                    case CAMPAIGN_EXPIRATION_DATE:
                        if (DateTime.TryParse(keyValuePair.Value, out var expirationDate))
                        {
                            accountVas.ExpirationDate = expirationDate;
                        }
                        continue;
                    case CHOOSEN_NUMBER:
                        accountVas.ExternalValues.Add(keyValuePair.Key, keyValuePair.Value);
                        continue;
                    case CAMPAIGN_BONUS_TYPE:
                        // An unknown bonus type still adds the fee entry, with an empty label.
                        var priceType = keyValuePair.Value switch
                        {
                            CAMPAIGN_DISPOSABLE => Wording.PAGE_VAS_INFO_FEE_DISPOSABLE_PRICE,
                            CAMPAIGN_CYCLIC => Wording.PAGE_VAS_INFO_FEE_CYCLICAL_PRICE,
                            _ => string.Empty,
                        };
                        accountVas.ExternalValues.Add(Wording.PAGE_VAS_INFO_FEE_PRICE, priceType);
                        continue;
                    case CAMPAIGN_BONUS_GB:
                        accountVas.ExternalValues.Add(Wording.INTERNET, keyValuePair.Value);
                        continue;
                    case CAMPAIGN_BONUS_DAYS:
                        accountVas.ExternalValues.Add(Wording.VALIDITY, keyValuePair.Value);
                        continue;
                    case OLD_CYCLE_DATE:
                        if (DateTime.TryParse(keyValuePair.Value, out var dateTime2))
                        {
                            accountVas.CycleDateText = keyValuePair.Key;
                            accountVas.CycleDate = dateTime2;
                            continue;
                        }
                        break;
                    // The cycle date key is consumed only when it parses; otherwise it falls
                    // through and stays as a generic parameter.
                    case CYCLE_DATE:
                        if (DateTime.TryParse(keyValuePair.Value, out var dateTime3))
                        {
                            accountVas.CycleDate = dateTime3;
                            continue;
                        }
                        break;
                    case LAST_OPTION:
                        accountVas.LastOptionValue = keyValuePair.Value;

                        continue;
                }
                accountVas.Parameters.Add(new ServiceParameter
                {
                    Id = keyValuePair.Key,
                    Name = keyValuePair.Key,
                    Value = keyValuePair.Value
                });
            }
            
            return accountVas;
        }

        /// <summary>
        /// Each operation is classified by parameter count: none becomes a button, exactly one
        /// becomes a single input, and more become a group of inputs. Operations whose name is on
        /// the remote hidden list are skipped.
        /// </summary>
        private List<VasParameter> CreateTechnicialParameters(PrepaidServiceDetails serviceParameters)
        {
            var result = new List<VasParameter>();

            foreach (var operation in serviceParameters.Operations ?? Enumerable.Empty<PrepaidServiceOperation>())
            {
                if (IsIllegalParameters(operation.Name))
                {
                    continue;
                }

                if (operation.Params == null || !operation.Params.Any())
                {
                    CreateTechnicialButton(operation, result);
                }
                else if (operation.Params is { Count: 1 })
                {
                    CreateTechnicialOperation(operation.Name, operation.Description, operation.ConfirmationMessage, serviceParameters.UserDescription, operation.Params.First(), result);
                }
                else
                {
                    CreateTechnicialGroup(operation, serviceParameters.UserDescription, result);
                }
            }
            
            // Null rather than an empty list signals that the service has no operations to show.
            if (!result.Any())
            {
                return null;
            }

            // Sorting by the `DataType` enum's order groups operations by kind; `OrderBy` is
            // stable, so operations of the same kind keep their backend order.
            return result
                .OrderBy(operation => operation.DataType)
                .ToList();
        }

        /// <summary>
        /// A deactivation operation is a `DiscreditButton`, and any other operation is a `Button`.
        /// In both cases a description longer than 40 characters switches it to `Operation`; e.g. a
        /// 41-character description is no longer a button.
        /// </summary>
        private static void CreateTechnicialButton(PrepaidServiceOperation operation, ICollection<VasParameter> result)
        {
            var vasParameter = new VasParameter
            {
                Name = operation.Name,
                Comment = operation.Description,
                DataType = operation.Name == DEACTIVATION ? VasParameterDataType.DiscreditButton : VasParameterDataType.Button,
                ConfirmationMessage = operation.ConfirmationMessage
            };

            if (vasParameter.Comment.Length > MAX_LENGTH_IN_BUTTON)
            {
                vasParameter.DataType = VasParameterDataType.Operation;
            }
            
            result.Add(vasParameter);
        }

        /// <summary>
        /// The parameter name serves as both `Id` and `Name`. Its description becomes `Comment`,
        /// the service-wide user description becomes `Description`, and the owning operation
        /// supplies the button action and confirmation message.
        /// </summary>
        private static void CreateTechnicialOperation(string actionName, string actionComment, string confirmationMessage, string userDescription, PrepaidServiceParams parameter, ICollection<VasParameter> result)
        {
            var allowedValues = VasesParameterUtils.SplitAllowedValuesFromString(parameter.Constraint.Values);
            var vasParameter = new VasParameter
            {
                Id = parameter.Name,
                Name = parameter.Name,
                Comment = parameter.Description,
                Description = userDescription,
                IsMandatory = parameter.Constraint.Required,
                ValueDefault = parameter.Constraint.Default,
                AllowedValues = allowedValues,
                ButtonActionName = actionName,
                ButtonActionText = actionComment,
                ConfirmationMessage = confirmationMessage
            };

            // Allowed values take priority over the declared type. Only MSISDN, INTEGER and STRING
            // set a data type; any other type keeps the default.
            if (allowedValues.Any())
            {
                vasParameter.DataType = VasParameterDataType.Dictionary;
            }
            else
            {
                switch (parameter.Type)
                {
                    case TYPE_MSISDN:
                    case TYPE_INTEGER:
                        vasParameter.DataType = VasParameterDataType.Number;
                        SetInputInRangeExtraValidation(vasParameter, parameter);
                        break;
                    case TYPE_STRING:
                        vasParameter.DataType = VasParameterDataType.String;
                        break;
                }
            }

            result.Add(vasParameter);
        }

        /// <summary>
        /// The group carries the operation's action, and every child input repeats that same action
        /// and confirmation message. The children go into the group's own list, not into `result`.
        /// </summary>
        private static void CreateTechnicialGroup(PrepaidServiceOperation operation, string userDescription, ICollection<VasParameter> result)
        {
            var group = new VasParameter
            {
                Name = operation.Name,
                Comment = operation.Description,
                ButtonActionName = operation.Name,
                ButtonActionText = operation.Description,
                DataType = VasParameterDataType.Group,
                VasParameters = new List<VasParameter>()
            };

            foreach (var param in operation.Params)
            {
                // Each child is built exactly like a single-parameter operation, including range
                // validation for numeric types.
                CreateTechnicialOperation(operation.Name, operation.Description, operation.ConfirmationMessage, userDescription, param, group.VasParameters);
            }
            
            result.Add(group);
        }

        /// <summary>
        /// Expects a range written "min-max" with whole numbers. E.g. "1-100" accepts 1 through 100
        /// inclusive, and non-numeric input is rejected. "-5-10" splits into three parts, so no
        /// rule is added; the same happens for an empty range.
        /// </summary>
        private static void SetInputInRangeExtraValidation(VasParameter vasParameter, PrepaidServiceParams prepaidServiceParams)
        {
            var inputRange = prepaidServiceParams.Constraint?.Range;
            if (string.IsNullOrEmpty(inputRange))
            {
                return;
            }
            var rangeSplitted = inputRange.Split('-');
            if (rangeSplitted.Length != 2 || !int.TryParse(rangeSplitted[0], out var minValue) || !int.TryParse(rangeSplitted[1], out var maxValue))
            {
                return;
            }
            vasParameter.ExtraValidationRule = new InputValidationRule(input =>
            {
                if (!int.TryParse(input, out var inputValue))
                {
                    return false;
                }
                return inputValue >= minValue && inputValue <= maxValue;
            }, string.Format(Wording.PAGE_VASES_MODIFICATION_INPUT_NOT_IN_RANGE, inputRange));

        }

        /// <summary>
        /// Hidden ids are filtered out here, but not in `CreateActiveFixParameters`. Null is
        /// returned when nothing remains.
        /// </summary>
        private IList<VasParameter> CreateFixParameters(FixService fixService)
        {
            var result = new List<VasParameter>();
            foreach (var attribute in fixService.Attributes?.Where(attr => !IsIllegalParameters(attr.Id)) ?? Enumerable.Empty<FixAttribute>())
            {
                CreateFixParameter(attribute, result);
            }

            if (!result.Any())
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// The attribute name serves as both label and comment, and the current value is used as
        /// the default. Null `PossibleValues` leave `AllowedValues` null instead of empty.
        /// </summary>
        private static void CreateFixParameter(FixAttribute attribute, ICollection<VasParameter> result)
        {
            var allowedValues = attribute.PossibleValues?.Select(serviceAllowedValue => new VasParameterAllowedValue
                                    {
                                        Description = serviceAllowedValue.Description,
                                        Value = serviceAllowedValue.Value
                                    })
                                 .ToList();

            var vasParameter = new VasParameter
            {
                Id = attribute.Id,
                Name = attribute.Name,
                Comment = attribute.Name,
                IsMandatory = attribute.Required,
                ValueDefault = attribute.Value,
                AllowedValues = allowedValues,
                OriginalFixServiceParameter = attribute
            };
            
            // Only TEXT attributes get an explicit string type; other types keep the
            // `VasParameter` default data type.
            if (attribute.Type == TYPE_TEXT)
            {
                vasParameter.DataType = VasParameterDataType.String;
            }
            
            result.Add(vasParameter);
        }

        /// <summary>
        /// Dates come straight from the service, and every attribute is listed as a current value,
        /// with no remote-config filter.
        /// </summary>
        private static AccountVas CreateActiveFixParameters(FixService fixService)
        {
            var accountVas = new AccountVas
            {
                Parameters = new List<ServiceParameter>(),
                ActivationDate = fixService.ActivationDate,
                ExpirationDate = fixService.ExpirationDate
            };
            
            foreach (var attribute in fixService.Attributes ?? Enumerable.Empty<FixAttribute>())
            {
                accountVas.Parameters.Add(new ServiceParameter
                {
                    Id = attribute.Id,
                    Name = attribute.Name,
                    Value = attribute.Value
                });
            }
            
            return accountVas;
        }
    }
}
