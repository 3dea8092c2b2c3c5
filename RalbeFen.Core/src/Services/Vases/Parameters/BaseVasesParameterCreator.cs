/*
 * Builds the rows of a value-added service details screen as IVasDetailsItem objects: title and
 * status, a pending notice, description, gift bonus, prices and the phone number the service is
 * tied to. Subclasses must supply the date rows and parameter rows, and they may override the
 * virtual hooks, most of which do nothing here. Every Add method appends to a result collection
 * that the caller passes in, so the rows appear in the order the methods are called. Price rows
 * and the promotional fallback come from the injected IVasesPriceService. The pending notice takes
 * its wording from the item's change-type map and, for changes applied at the bill, from the
 * billing period.
 */
using System.Collections.Generic;
using System.Linq;

using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Model.Vases.Ott;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Services.Vases.Parameters
{
    public abstract class BaseVasesParameterCreator : IVasesParameterCreator
    {
        /// <summary>
        /// Passed as the format argument into the gift header wording in AddGiftInfo.
        /// </summary>
        private const string GIFT_ICON = "🎁";

        /// <summary>
        /// Only AddPrices uses this service: it sorts prices, formats price text and builds price
        /// rows.
        /// </summary>
        private readonly IVasesPriceService _vasesPriceService;

        protected BaseVasesParameterCreator(IVasesPriceService vasesPriceService)
        {
            _vasesPriceService = vasesPriceService;
        }

        public abstract void AddDates(VasItem item, AccountVas activeParameter, ICollection<IVasDetailsItem> result);

        public abstract IEnumerable<IVasDetailsItem> AddParameters(VasCategoryType vasCategoryType,
            string vasId,
            StatusType status,
            IList<VasParameter> operations,
            AccountVas activeParameter = null,
            string campaignActivationOperationName = "",
            bool doNotAddTextItem = true);
        
        public virtual void AddDedicatedVasTypeItems(CoreProductType productType, BaseVasItem item, List<IVasDetailsItem> result)
        {
            // no base implementation
        }

        public virtual void AddCopyItem(OttVasItem item, List<IVasDetailsItem> result)
        {
            // no base implementation
        }
        
        /// <summary>
        /// Runs lazily as an iterator. Title and status rows always come out, and a third
        /// pending-info row comes out only when the status is Pending, so the billing-cycle attempt
        /// is read only in that case. Enumerating the result twice builds new item instances each
        /// time.
        /// </summary>
        public IEnumerable<IVasDetailsItem> CreateBasicItems(BaseVasItem item, Attempt<Period> billingCycleDatesAttempt)
        {
            yield return new VasDetailsTitleItem(item.Title, item.CurrentType);
            yield return new VasDetailsStatusItem(item.Status);

            if (item.Status == StatusType.Pending)
            {
                yield return CreateVasDetailsPendingInfoItem(item.ChangeTypesMap, item.PendingStatus, billingCycleDatesAttempt);
            }
        }
        
        public void AddDescription(BaseVasItem item, ICollection<IVasDetailsItem> result)
        {
            // A null or empty description adds no row.
            if (!string.IsNullOrEmpty(item.OriginalDescription))
            {
                result.Add(new VasDetailsDescriptionItem(Wording.PAGE_VAS_DETAILS_DESCRIPTION, item.OriginalDescription));
            }
        }

        public void AddGiftInfo(GiftInfo giftInfo, ICollection<IVasDetailsItem> result)
        {
            // Both a null gift and an empty bonus description add nothing.
            if (giftInfo != null && !string.IsNullOrEmpty(giftInfo.BonusDescription))
            {
                result.Add(new VasDetailsInfoItem(
                    string.Format(Wording.PAGE_VAS_DETAILS_GIFT, GIFT_ICON),
                    giftInfo.BonusDescription));
            }
        }
        
        public virtual void AddPrices(VasItem item, List<IVasDetailsItem> result)
        {
            // FirstOrDefault is null when the service, the price list or its first entry is null,
            // or when the list is empty. In that case only the Promotions category gets a fallback
            // row from the price service, and every other category gets no price row. The early
            // return keeps the loop below from touching a missing list.
            if (item.Service?.Prices?.FirstOrDefault() is null)
            {
                if (item.OriginalType == VasCategoryType.Promotions)
                {
                    var priceItem = _vasesPriceService.GetPromotionalInfoPriceItem(item);
                    result.AddIfNotNull(priceItem);
                }
                
                return;
            }
            
            var subscriptionPrices = item.Service.Prices;
            // The sorted list only decides whether there are several prices and is passed along to
            // each row. The loop itself walks the prices in their original order. For example, two
            // prices give multiPrices = true for both rows.
            var sortedPrices = _vasesPriceService.GetSortedSubscriptionPrices(subscriptionPrices);
            bool multiPrices = sortedPrices.Count > 1;
            
            foreach (var subscriptionPrice in subscriptionPrices)
            {
                string priceText = _vasesPriceService.GetPriceText(item.Service, (decimal)subscriptionPrice.SinglePrice);
                var priceItem = _vasesPriceService.GetInfoPriceItem(item, subscriptionPrice, priceText,
                    multiPrices, sortedPrices);
                // AddIfNotNull keeps a null row from the price service out of the result.
                result.AddIfNotNull(priceItem);
            }
        }

        public virtual void AddPrices(IList<OttVasPrice> prices, List<IVasDetailsItem> result)
        {
            // no base implementation
        }

        public virtual void AddButtons(VasItem item, CoreProductType type, IList<VasParameter> parameters, List<IVasDetailsItem> result, bool isGift = false)
        {
            
        }

        public virtual void AddNumberInformation(StatusType status, List<IVasDetailsItem> result, string msisdn)
        {
            // An Active status gets the "assigned to" wording, and every other status gets the
            // "will be assigned" wording. The number is formatted by TelephoneNumberFormatter and
            // shown in the accent style.
            result.Add(new VasDetailsAccentInfoItem(status == StatusType.Active
                    ? Wording.PAGE_VAS_INFO_ASSIGNED_TO_NUMBER
                    : Wording.PAGE_VAS_INFO_WILL_BE_ASSIGNED_TO_NUMBER,
                new RichText(TelephoneNumberFormatter.Convert(msisdn, true), TextStyleType.AccentCyrovik)));
        }
        
        protected virtual System.DateTime? ExtractActivationDate(VasItem item, AccountVas activeParameter)
        {
            // The account's date is preferred, then the service's date. The result is null when
            // both are missing or when item is null.
            return activeParameter?.ActivationDate ?? item?.Service?.ActivationDate;
        }

        protected virtual System.DateTime? ExtractExpirationDate(VasItem item, AccountVas activeParameter)
        {
            return activeParameter?.ExpirationDate ?? item?.Service?.ExpirationDate;
        }

        protected static string ExtractActivationDateText(AccountVas activeParameter)
        {
            // These text helpers use the account's own label when it is non-null and otherwise
            // fall back to the default wording. They are static, so unlike the date extractors
            // they cannot be overridden.
            return activeParameter?.ActivationDateText ?? Wording.PAGE_VAS_INFO_ACTIVE_FROM;
        }

        protected static string ExtractExpirationDateText(AccountVas activeParameter)
        {
            return activeParameter?.ExpirationDateText ?? Wording.PAGE_VAS_INFO_ACTIVE_TO;
        }
        
        protected static string ExtractCycleDateText(AccountVas activeParameter)
        {
            return activeParameter?.CycleDateText ?? Wording.PAGE_VAS_INFO_CYCLE_FROM;
        }

        private static VasDetailsPendingInfoItem CreateVasDetailsPendingInfoItem(ServiceChangeTypesMap typesMap, CoreServiceStatus? pendingType,
            Attempt<Period> billingCycleDatesAttempt)
        {
            // Without a change-type map, the generic pending wording is used whatever the pending
            // type.
            if (typesMap is null)
            {
                return new VasDetailsPendingInfoItem(new RichText(Wording.PAGE_VAS_DETAILS_PENDING_INFO));
            }

            // The pending type picks which entry of the map applies. A null type or any other
            // status falls back to the generic wording.
            switch (pendingType)
            {
                case CoreServiceStatus.PendingActivation:
                    return new VasDetailsPendingInfoItem(GetWording(typesMap.Activation, billingCycleDatesAttempt));
                case CoreServiceStatus.PendingDeactivation:
                    return new VasDetailsPendingInfoItem(GetWording(typesMap.Deactivation, billingCycleDatesAttempt));
                case CoreServiceStatus.PendingParameterChange:
                    return new VasDetailsPendingInfoItem(GetWording(typesMap.Modification, billingCycleDatesAttempt));
                default:
                    return new VasDetailsPendingInfoItem(new RichText(Wording.PAGE_VAS_DETAILS_PENDING_INFO));
            }
        }
        
        private static RichText GetWording(ServiceChangeType serviceChangeType, Attempt<Period> billingCycleDatesAttempt)
        {
            // Only a change applied at the bill gets special wording. Immediate and unknown change
            // types use the generic text.
            return serviceChangeType switch
            {
                ServiceChangeType.ServiceChangeNow => new RichText(Wording.PAGE_VAS_DETAILS_PENDING_INFO),
                ServiceChangeType.ServiceChangeBill => GetRichTextForBillInPending(billingCycleDatesAttempt),
                _ => new RichText(Wording.PAGE_VAS_DETAILS_PENDING_INFO)
            };
        }

        private static RichText GetRichTextForBillInPending(Attempt<Period> billingCycleDatesAttempt)
        {
            // If the billing-cycle dates could not be obtained, plain billing wording is used.
            // Otherwise the text is built from three spans, with a bold date one day after the
            // cycle end. For example, a cycle ending on day 14 shows day 15.
            return !billingCycleDatesAttempt.TryResult(out var billingCycleDates)
                ? new RichText(Wording.PAGE_VAS_DETAILS_BILLING_PENDING_INFO)
                : new RichTextBuilder()
                    .WithSpan($"{Wording.PAGE_VAS_DETAILS_BILLING_WITH_DATE_PENDING_INFO} ")
                    .WithSpan($"{string.Format(Wording.DATE_FORMAT, billingCycleDates.EndDate.AddDays(1))}", TextStyleType.Bold)
                    .WithSpan($" {Wording.PAGE_VAS_DETAILS_BILLING_ADDITIONAL_PENDING_INFO}")
                    .Build();
        }
    }
}
