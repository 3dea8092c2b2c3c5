/*
 * Maps VAS category strings and enum values to localized names and titles, builds category list
 * and header items, and filters service lists before display. Most filters return new lists. They
 * filter by show permission, by hidden id lists, or by the packages category.
 * RemoveVasesWithNoParamsInPromotionType instead edits the list it receives. GetTypeByString links
 * the raw category strings carried by services to VasCategoryType, and RemovePackagesCategoryVases
 * depends on it. The other members are small predicates on login, product type and fixed service
 * ids, plus an extension that picks a readable error out of a manage-service response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class VasHelper
    {
        /// <summary>
        /// The name/value pair that marks a promotion service as having an icon.
        /// RemoveVasesWithNoParamsInPromotionType only keeps promotion services that carry it.
        /// </summary>
        private const string IsIconTypeParameter = "isIcon";
        private const string IsIconValueParameter = "T";
        /// <summary>
        /// Fixed ids compared by IsGbDonationService. Both must match for the check to pass.
        /// </summary>
        private const string GbDonationServiceId = "7233";
        private const string GbDonationPackageId = "7589";
        
        /// <summary>
        /// Others does double duty as the fallback for unparsable strings. So only an Others result
        /// goes on to the wording check, where a string equal to any localized form of the
        /// my-category wording maps to MyVases.
        /// </summary>
        public static VasCategoryType GetTypeByString(string category)
        {
            var vasCategoryType = category.ParseEnumValue<VasCategoryType>(VasCategoryType.Others);

            if (vasCategoryType != VasCategoryType.Others)
            {
                return vasCategoryType;
            }

            if (WordingExtensions.GetAllWording("PAGE_VASES_MY_CATEGORY").Contains(category))
            {
                return VasCategoryType.MyVases;
            }

            return VasCategoryType.Others;
        }

        /// <summary>
        /// Only MyVases uses a localized wording. Every other type falls back to its ToName() form.
        /// </summary>
        public static string GetCategoryNameByType(VasCategoryType coreVasCategoryType)
        {
            switch (coreVasCategoryType)
            {
                case VasCategoryType.MyVases:
                    return Wording.PAGE_VASES_MY_CATEGORY;
                default:
                    return coreVasCategoryType.ToName();
            }
        }

        /// <summary>
        /// Types without a case here, such as Others or PackagesAvailableInSubscription, return the
        /// caller's defaultValue. CreateVasCategoryHeaderItem passes the enum's ToString() as that
        /// default.
        /// </summary>
        public static string GetCategoryTitleWordingByType(VasCategoryType coreVasCategoryType, string defaultValue)
        {
            switch (coreVasCategoryType)
            {
                case VasCategoryType.Internet:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_INTERNET;
                case VasCategoryType.Blockade:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_BLOCKADE;
                case VasCategoryType.SmsMms:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_SMS_MMS;
                case VasCategoryType.Settings:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_SETTINGS;
                case VasCategoryType.Insurance:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_INSURANCE;
                case VasCategoryType.ExtraServices:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_EXTRA_SERVICES;
                case VasCategoryType.Recharge:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_RECHARGE;
                case VasCategoryType.ExpenseControl:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_EXPENSE_CONTROL;
                case VasCategoryType.ExtraSimAndEsimCards:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_EXTRA_SIM_AND_ESIM_CARDS;
                case VasCategoryType.RoamingAndInternationalCalls:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_ROAMING_AND_INTERNATIONAL_CALLS;
                case VasCategoryType.ForMe:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_FOR_ME;
                case VasCategoryType.NoLimits:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_NO_LIMITS;
                case VasCategoryType.Connections:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_CONNECTIONS;
                case VasCategoryType.AdditionalServices:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_ADDITIONAL_SERVICES;
                case VasCategoryType.OneTimePackages:
                    return Wording.PAGE_VASES_ONE_TIME_PACKAGES;
                case VasCategoryType.MyVases:
                    return Wording.PAGE_VASES_MY_CATEGORY;
                case VasCategoryType.TechnicalServices:
                    return Wording.PAGE_VAS_CATEGORY_TITLE_TECHNICAL_SERVICES;
                case VasCategoryType.Entertainment:
                    return Wording.PAGE_VASES_ENTERTAINMENT;
                case VasCategoryType.Promotions:
                    return Wording.PAGE_VASES_PROMOTIONS;
                default:
                    return defaultValue;
            }
        }

        /// <summary>
        /// Returns the Title of the first VasDetailsTitleItem. It returns an empty string when the
        /// sequence is null, has no such item, or that item's Title is null.
        /// </summary>
        public static string GetTitleVas(IEnumerable<IVasDetailsItem> vasComponents)
            => vasComponents?.OfType<VasDetailsTitleItem>().FirstOrDefault()?.Title ?? string.Empty;

        /// <summary>
        /// All three must hold: password login, individual user, and a Postpaid product.
        /// </summary>
        public static bool HasEntertainmentVases(User user, CoreProductType productType) =>
            user.LoginType == LoginType.LOGIN_PASSWORD && user.IsIndividual &&
            productType == CoreProductType.Postpaid;

        /// <summary>
        /// Ordinal string equality on both ids, so a null or differently formatted id never
        /// matches.
        /// </summary>
        public static bool IsGbDonationService(string serviceId, string packageId) =>
            serviceId == GbDonationServiceId && packageId == GbDonationPackageId;

        /// <summary>
        /// Precedence: the first validation reason's Description, if non-empty. Otherwise
        /// Result.Message, if non-empty. Otherwise an empty string. A null response or null
        /// intermediate parts fall through to the empty string.
        /// </summary>
        public static string GetDebugError(this ManageServiceResponse response)
        {
            var errorDescription = string.Empty;
            var validationDescription = response?.ValidationResult?.Reason?.FirstOrDefault()?.Description;

            if (!string.IsNullOrEmpty(validationDescription))
            {
                errorDescription = response?.ValidationResult?.Reason?.FirstOrDefault()?.Description;
            }
            else if (!string.IsNullOrEmpty(response?.Result?.Message))
            {
                errorDescription = response.Result.Message;
            }

            return errorDescription;
        }

        internal static VasCategoryItem CreateVasCategoryItem(string category, VasCategoryType type, bool isLocked) =>
            new VasCategoryItem(category, type, isLocked);

        /// <summary>
        /// The header text is the category title in upper case. For types without a title case it
        /// is the upper-cased enum name.
        /// </summary>
        internal static VasHeaderItem CreateVasCategoryHeaderItem(VasCategoryType type) =>
            new VasHeaderItem(GetCategoryTitleWordingByType(type, type.ToString()).ToUpper());

        /// <summary>
        /// The subtitle is the count, a space, then the numeral form that LocalizeNumerals picks
        /// for that count among the single, dual and plural wordings.
        /// </summary>
        internal static VasCategoryItem CreateMyVasCategoryItem(int myActiveCount, bool isLocked) =>
            new VasCategoryItem(Wording.PAGE_VASES_MY_CATEGORY,
                $"{myActiveCount} {StringHelpers.LocalizeNumerals(myActiveCount, Wording.ACTIVE_SINGLE, Wording.ACTIVE_DUAL, Wording.ACTIVE_PLURAL)}",
                VasCategoryType.MyVases, isLocked);

        internal static VasCategoryItem CreateEntertainmentItem(bool isLocked) =>
            new VasCategoryItem(VasCategoryType.Entertainment.ToName(), VasCategoryType.Entertainment, isLocked);

        internal static VasCategoryItem CreateOneTimePackagesItem(bool isLocked) =>
            new VasCategoryItem(Wording.PAGE_VASES_ONE_TIME_PACKAGES, VasCategoryType.OneTimePackages, isLocked);
        
        /// <summary>
        /// Unlike GroupValidCategories, this includes services of every status. Distinct keeps each
        /// category's first occurrence in order.
        /// </summary>
        internal static IEnumerable<string> AllGroupValidCategories(IEnumerable<Service> services) =>
            services
                .SelectMany(s => s.Categories)
                .Distinct()
                .ToList();

        /// <summary>
        /// Services with Unknown status contribute no categories. A category shared only with
        /// Unknown services is therefore left out.
        /// </summary>
        internal static IEnumerable<string> GroupValidCategories(IEnumerable<Service> services) =>
            services
                .Where(s => s.Status != ServiceStatus.Unknown)
                .SelectMany(s => s.Categories)
                .Distinct()
                .ToList();
        
        /// <summary>
        /// Keeps only services whose Permission.CanShow is true. The FixService overload below
        /// applies the same rule.
        /// </summary>
        internal static IList<Service> RemoveVasesByCanShow(IEnumerable<Service> services) =>
            services.Where(service => service.Permission.CanShow).ToList();

        /// <summary>
        /// Only the first category of each service is checked. A service listing the packages
        /// category second is kept.
        /// </summary>
        internal static IList<Service> RemovePackagesCategoryVases(IEnumerable<Service> services) =>
            services.Where(service =>
                GetTypeByString(service.Categories?.FirstOrDefault()) !=
                VasCategoryType.PackagesAvailableInSubscription).ToList();

        internal static IList<FixService> RemoveVasesByCanShow(IEnumerable<FixService> services) =>
            services.Where(service => service.Permission.CanShow).ToList();

        /// <summary>
        /// The hidden ids are materialized once so the sequence is not re-enumerated per service.
        /// Matching ids are removed whatever the service status, unlike
        /// RemoveInactiveVasesByFirebaseIds.
        /// </summary>
        internal static IList<Service> RemoveVasesByFirebaseIds(IEnumerable<Service> services,
            IEnumerable<string> vasesToHide)
        {
            var vasIdToRemove = vasesToHide.ToList();

            return services.Where(p => vasIdToRemove.All(x => x != p.ServiceId)).ToList();
        }

        /// <summary>
        /// Iterates the original list while removing from a copy, so the loop is not disturbed by
        /// the removals. A service whose id is hidden is removed only when it is Active or
        /// Suspended. With any other status it stays in the result.
        /// </summary>
        internal static IList<Service> RemoveInactiveVasesByFirebaseIds(IList<Service> services,
            IEnumerable<string> vasesToHide)
        {
            var vasesToHideList = vasesToHide.ToList();
            var vasesToShow = services.ToList();
            foreach (var service in services)
            {
                if (vasesToHideList.Any(vasToHide =>
                    service.ServiceId == vasToHide && (service.Status == ServiceStatus.Active ||
                                                       service.Status == ServiceStatus.Suspended)))
                {
                    // List.Remove drops the first element equal to this service.
                    vasesToShow.Remove(service);
                }
            }

            return vasesToShow;
        }

        /// <summary>
        /// Same id-based filtering as the Service overload, for FixService lists.
        /// </summary>
        internal static IList<FixService> RemoveVasesByFirebaseIds(IEnumerable<FixService> services,
            IEnumerable<string> vasesToHide)
        {
            var vasIdToRemove = vasesToHide.ToList();

            return services.Where(p => vasIdToRemove.All(x => x != p.ServiceId)).ToList();
        }

        /// <summary>
        /// Mutates and returns the same list. The ToList() snapshot lets the loop remove items from
        /// services without breaking enumeration. A promotion service is removed when it has no
        /// parameter with Name "isIcon" and Value "T", and null Parameters counts as none. For
        /// example, a promotion with only isIcon=F is removed, one with isIcon=T stays, and
        /// non-promotion services are never touched.
        /// </summary>
        internal static IList<Service> RemoveVasesWithNoParamsInPromotionType(IList<Service> services)
        {
            foreach (var vases in services.ToList()
                .Where(service => service.Categories.Contains(VasCategoryType.Promotions.ToName()))
                .Select(service =>
                    new
                    {
                        service,
                        iconParameters = service.Parameters?.Where(item =>
                            item.Name == IsIconTypeParameter && item.Value == IsIconValueParameter)
                    })
                .Where(a => a.iconParameters == null || (a.iconParameters != null && !a.iconParameters.Any()))
                .Select(c => c.service))
            {
                services.Remove(vases);
            }

            return services;
        }

        /// <summary>
        /// Only these product types have a service section; every other type returns false.
        /// A quick login names its prepaid line PrepaidPiggy (ProductsAndBillingAccountsFactory.
        /// CreateAutoLoginUser): the line that a full login names Prepaid.
        /// </summary>
        internal static bool IsProductHasVases(CoreProductType type) => type switch
        {
            CoreProductType.Postpaid
                or CoreProductType.Prepaid
                or CoreProductType.PrepaidPiggy
                or CoreProductType.Zetafon
                or CoreProductType.FixGSMPostpaid
                or CoreProductType.VoIP
                or CoreProductType.NonTelco
                or CoreProductType.Video => true,
            _ => false
        };
    }
}
