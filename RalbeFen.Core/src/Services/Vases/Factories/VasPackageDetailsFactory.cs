/*
 * Builds the view-model items shown for VAS packages and decides which actions each package
 * offers. ProcessAndGetVasPackageItem decorates a list item with a navigation command, a size
 * caution and a status description. FilterVasPackageItemsForModification picks the packages that
 * may swap with a given one. CreateVasPackageDetailsItems assembles a details screen from header,
 * info and part-description items, then adds change, enable or disable buttons chosen from the
 * group's free slots. The factory keeps no state beyond the injected navigation and modification
 * services. The optional-package header reads StatusDescription, so an item should pass through
 * ProcessAndGetVasPackageItem before its details are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Vases.VasPackages;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.Vases.Factories
{
    public class VasPackageDetailsFactory : IVasPackageDetailsFactory
    {
        /// <summary>
        /// Used as a strict lower bound in HasPendingPackagesLeftToCancel, so a pending package can
        /// only be cancelled while the group holds at least two pending packages.
        /// </summary>
        private const int MIN_PENDING_PACKAGES_LEFT_TO_CANCEL_CHANGING = 1;

        private readonly IMoNavigationService _navigationService;
        private readonly IVasPackagesModificationService _vasPackagesModificationService;

        public VasPackageDetailsFactory(IMoNavigationService navigationService,
            IVasPackagesModificationService vasPackagesModificationService)
        {
            _vasPackagesModificationService = vasPackagesModificationService;
            _navigationService = navigationService;
        }

        /// <summary>
        /// Mutates the given instance and returns it, so the caller's reference and the result are
        /// the same object.
        /// </summary>
        public VasPackageItem ProcessAndGetVasPackageItem(VasPackageItem vasPackageItem,
            DateTime billingEndDate)
        {
            // The command passes false as the second argument of VasPackageDetailsArgs, whereas
            // items built for modification pass true.
            vasPackageItem.Command = new MvxAsyncCommand(async () =>
                await _navigationService.Navigate<VasPackageDetailsViewModel, VasPackageDetailsArgs>(
                    new VasPackageDetailsArgs(vasPackageItem, false)));

            // CautionText is only written for multi-slot packages; for size 1 or less it keeps
            // whatever value it already had.
            if (vasPackageItem.Size > 1)
            {
                vasPackageItem.CautionText = GetSizeInfoText(vasPackageItem);
            }

            // Any type other than Subscription takes the optional-package branch, which describes
            // the item with its monthly price.
            vasPackageItem.StatusDescription = vasPackageItem.PackageType == VasPackageType.Subscription
                ? GetStatusDescriptionForSubscriptionPackageItem(vasPackageItem, billingEndDate)
                : GetStatusDescriptionForOptionalPackageItem(vasPackageItem, billingEndDate);

            return vasPackageItem;
        }

        public IEnumerable<VasPackageModificationItem> FilterVasPackageItemsForModification(
            IEnumerable<VasPackageItem> vasPackageItems, int maxSize, ServiceStatus status,
            VasPackageType vasPackageType, EventHandler updateEventHandler)
        {
            // ToList snapshots the source once, but Where and Select stay deferred, so new
            // modification items and commands are created each time the result is enumerated.
            return vasPackageItems
                .ToList()
                .Where(vasPackageItem =>
                    vasPackageItem.PackageType == vasPackageType &&
                    IsOnModificationList(status, vasPackageItem, maxSize))
                .Select(vasPackageItem =>
                    new VasPackageModificationItem(vasPackageItem, updateEventHandler)
                    {
                        PriceDescription = vasPackageItem.PackageType == VasPackageType.Optional
                            ? PreparePriceDescription(vasPackageItem, new[] {default(TextStyleType)})
                            : null,
                        DetailCommand = new MvxAsyncCommand(async () =>
                            await _navigationService.Navigate<VasPackageDetailsViewModel, VasPackageDetailsArgs>(
                                new VasPackageDetailsArgs(vasPackageItem, true)))
                    }
                );
        }

        /// <summary>
        /// Yields the header items, then the info rows, then part descriptions, in that order; no
        /// action buttons are included.
        /// </summary>
        public IEnumerable<IVasDetailsItem> CreateReadonlyVasPackageDetailsItems(VasPackageItem vasPackageItem)
        {
            var resultList = new List<IVasDetailsItem>();

            resultList.AddRange(CreateVasPackageDetailsHeaderItems(vasPackageItem));
            resultList.AddRange(CreateVasPackageDetailsInfoItems(vasPackageItem));
            resultList.AddRange(CreatePackagePartsDescriptionItems(vasPackageItem.PackageParts));

            return resultList;
        }

        public IEnumerable<IVasDetailsItem> CreateVasPackageDetailsItems(
            VasPackageItem vasPackageItem, VasPackageItemGroup vasPackageItemGroup, BaseViewModel actualViewModel)
        {
            var resultList = CreateReadonlyVasPackageDetailsItems(vasPackageItem).ToList();

            // Null entries drop out because a null ServiceStatus matches neither pattern. Only
            // Active and PendingActivation sizes count as occupied, so a package pending
            // deactivation still frees its slots here.
            var currentSize = vasPackageItemGroup.Packages
                .Where(item => item?.ServiceStatus is ServiceStatus.Active or ServiceStatus.PendingActivation)
                .Sum(item => item.Size);

            // Example: with max 3, min 1 and active packages of sizes 1 and 2, currentSize is 3,
            // activationSlots is 0 and deactivationSlots is 2. A deactive size-1 package then gets
            // no enable button, while the active size-2 package can be disabled. Either value can
            // go negative, which hides every button that depends on it.
            var activationSlots = vasPackageItemGroup.MaxActivePackages - currentSize;
            var deactivationSlots = currentSize - vasPackageItemGroup.MinActivePackages;

            resultList.AddRange(
                CreateVasPackageDetailsChangeButtons(vasPackageItem, activationSlots, deactivationSlots,
                    vasPackageItemGroup, actualViewModel));

            return resultList;
        }

        private static IEnumerable<IVasDetailsItem> CreateVasPackageDetailsHeaderItems(
            VasPackageItem vasPackageItem)
        {
            // The title always uses VasCategoryType.Others, whatever the package's own category.
            yield return
                new VasDetailsTitleItem(vasPackageItem.Name, VasCategoryType.Others);

            // Only optional packages get a custom description, taken as plain text from the
            // RichText that ProcessAndGetVasPackageItem stored. It is null if that method never
            // ran.
            yield return vasPackageItem.PackageType == VasPackageType.Subscription
                ? new VasDetailsStatusItem(vasPackageItem.Status)
                : new VasDetailsStatusItem(vasPackageItem.Status)
                {
                    CustomStatusDescription = vasPackageItem.StatusDescription?.ToString()
                };

            if (vasPackageItem.Size > 1)
                yield return new VasDetailsIconInfoItem(GetSizeInfoText(vasPackageItem));
        }

        private static IEnumerable<VasDetailsInfoItem> CreateVasPackageDetailsInfoItems(
            VasPackageItem vasPackageItem)
        {
            // Subscription packages show an included-in-subscription text instead of a price.
            var priceText = vasPackageItem.PackageType == VasPackageType.Subscription
                ? Wording.PAGE_VAS_PACKAGE_DETAILS_INCLUDED_IN_SUBSCRIPTION_COST
                : string.Format(Wording.PAGE_VAS_PACKAGES_PRICE_PER_MONTH_FORMAT, vasPackageItem.Price);

            yield return new VasDetailsInfoItem(Wording.PAGE_VAS_PACKAGE_DETAILS_MONTH_COST, priceText);

            // The activation row is omitted when no date is set. The expiration row below is
            // always present and falls back to a no-expiry text.
            if (vasPackageItem.ActivationDate != null)
            {
                var activationDateText = string.Format(Wording.DATE_FORMAT,
                    vasPackageItem.ActivationDate);

                yield return new VasDetailsInfoItem(Wording.PAGE_VAS_PACKAGE_DETAILS_ACTIVATION_DATE_TITLE,
                    activationDateText);
            }

            var expireDateText = vasPackageItem.ExpirationDate != null
                ? string.Format(Wording.DATE_FORMAT, vasPackageItem.ExpirationDate)
                : Wording.PAGE_VAS_PACKAGE_DETAILS_NO_EXPIRE_DATE_VALUE;

            yield return new VasDetailsInfoItem(Wording.PAGE_VAS_PACKAGE_DETAILS_EXPIRATION_DATE_TITLE,
                expireDateText);

            // Every package is labelled with the cyclic type text, whatever its data.
            yield return new VasDetailsInfoItem(Wording.PAGE_VAS_PACKAGE_DETAILS_TYPE_TITLE,
                Wording.PAGE_VAS_PACKAGE_DETAILS_TYPE_CYCLIC);
        }


        private static IEnumerable<IVasDetailsItem> CreatePackagePartsDescriptionItems(
            IList<VasPackagePart> vasPackageParts)
        {
            // A null or empty list yields nothing, not even the description heading.
            if (vasPackageParts is {Count: > 0})
            {
                yield return new VasDetailsTextItem(Wording.PAGE_VAS_PACKAGE_DETAILS_DESCRIPTION);

                // All part items are built before the first one is yielded, so the mapping runs
                // fully even if the caller stops early.
                var descriptionItemsList = vasPackageParts
                    .Select(CreateVasPackageDescriptionItem)
                    .ToList();

                foreach (var item in descriptionItemsList)
                {
                    yield return item;
                }
            }
        }

        private IEnumerable<VasDetailsButtonItem> CreateVasPackageDetailsChangeButtons(
            VasPackageItem vasPackageItem, int activationSlots, int deactivationSlots,
            VasPackageItemGroup vasPackageItemGroup, BaseViewModel actualViewModel)
        {
            // Subscription packages always get the change button. An optional package gets it only
            // when it is Active or Deactive and some package of the same type could swap with it.
            // That candidate test reuses IsOnModificationList, with this package's status as the
            // main status and its size as the size limit.
            bool OnModificationList()
            {
                return vasPackageItem.PackageType == VasPackageType.Subscription ||
                       vasPackageItem is
                       {
                           PackageType: VasPackageType.Optional,
                           ServiceStatus: ServiceStatus.Active or ServiceStatus.Deactive
                       } &&
                       vasPackageItemGroup.Packages.Any(item => item.PackageType == vasPackageItem.PackageType &&
                                                                IsOnModificationList(vasPackageItem.ServiceStatus,
                                                                    item, vasPackageItem.Size));
            }

            // Counts packages pending activation or deactivation across the whole group, skipping
            // nulls, and requires more than one.
            bool HasPendingPackagesLeftToCancel()
            {
                return vasPackageItemGroup.Packages.Count(item =>
                           item?.ServiceStatus is ServiceStatus.PendingActivation
                               or ServiceStatus.PendingDeactivation) >
                       MIN_PENDING_PACKAGES_LEFT_TO_CANCEL_CHANGING;
            }

            if (OnModificationList())
            {
                yield return new VasDetailsButtonItem(Wording.PAGE_VAS_PACKAGE_DETAILS_CHANGE_BUTTON_TEXT)
                {
                    Command = new MvxAsyncCommand(async () =>
                        await _navigationService.Navigate<VasPackageModificationViewModel, VasPackageItem>(
                            vasPackageItem))
                };
            }
            else
            {
                // Subscription packages that reach this branch get no button at all.
                if (vasPackageItem.PackageType != VasPackageType.Optional)
                {
                    yield break;
                }

                // Disable is offered for Active or PendingActivation packages when their size fits
                // deactivationSlots. Enable is offered for Deactive or PendingDeactivation
                // packages when their size fits activationSlots. The two pending cases also need
                // HasPendingPackagesLeftToCancel. Any other status yields no button.
                switch (vasPackageItem.ServiceStatus)
                {
                    case ServiceStatus.PendingActivation when HasPendingPackagesLeftToCancel():
                    {
                        if (vasPackageItem.Size <= deactivationSlots)
                        {
                            yield return new VasDetailsSpecialButtonItem(
                                Wording.PAGE_VAS_PACKAGE_DETAILS_DISABLE_BUTTON_TEXT)
                            {
                                Command = new MvxAsyncCommand(async () =>
                                    await actualViewModel.HandleFuncAndErrors(async () =>
                                    {
                                        // Progress is switched on inside the delegate given to
                                        // HandleFuncAndErrors. The second delegate passed to it is
                                        // the only place that switches it off.
                                        actualViewModel.IsProgressVisible = true;
                                        await _vasPackagesModificationService.DisableVasPackageAndShowAlert(
                                            vasPackageItem,
                                            actualViewModel);
                                    }, () => actualViewModel.IsProgressVisible = false))
                            };
                        }

                        break;
                    }
                    case ServiceStatus.Active:
                    {
                        // The same size check as the pending case, but without the pending-count
                        // condition.
                        if (vasPackageItem.Size <= deactivationSlots)
                        {
                            yield return new VasDetailsSpecialButtonItem(
                                Wording.PAGE_VAS_PACKAGE_DETAILS_DISABLE_BUTTON_TEXT)
                            {
                                Command = new MvxAsyncCommand(async () =>
                                    await actualViewModel.HandleFuncAndErrors(async () =>
                                    {
                                        actualViewModel.IsProgressVisible = true;
                                        await _vasPackagesModificationService.DisableVasPackageAndShowAlert(
                                            vasPackageItem,
                                            actualViewModel);
                                    }, () => actualViewModel.IsProgressVisible = false))
                            };
                        }

                        break;
                    }
                    case ServiceStatus.PendingDeactivation when HasPendingPackagesLeftToCancel():
                    {
                        // Enabling needs free capacity, so the size is compared with
                        // activationSlots rather than deactivationSlots.
                        if (vasPackageItem.Size <= activationSlots)
                        {
                            yield return new VasDetailsSpecialButtonItem(
                                Wording.PAGE_VAS_PACKAGE_DETAILS_ENABLE_BUTTON_TEXT)
                            {
                                Command = new MvxAsyncCommand(async () =>
                                    await actualViewModel.HandleFuncAndErrors(async () =>
                                    {
                                        actualViewModel.IsProgressVisible = true;
                                        await _vasPackagesModificationService.EnableVasPackageAndShowAlert(
                                            vasPackageItem, actualViewModel);
                                    }, () => actualViewModel.IsProgressVisible = false))
                            };
                        }

                        break;
                    }
                    case ServiceStatus.Deactive:
                    {
                        // Matches the PendingDeactivation case, minus the requirement for other
                        // pending packages.
                        if (vasPackageItem.Size <= activationSlots)
                        {
                            yield return new VasDetailsSpecialButtonItem(
                                Wording.PAGE_VAS_PACKAGE_DETAILS_ENABLE_BUTTON_TEXT)
                            {
                                Command = new MvxAsyncCommand(async () =>
                                    await actualViewModel.HandleFuncAndErrors(async () =>
                                    {
                                        actualViewModel.IsProgressVisible = true;
                                        await _vasPackagesModificationService.EnableVasPackageAndShowAlert(
                                            vasPackageItem, actualViewModel);
                                    }, () => actualViewModel.IsProgressVisible = false))
                            };
                        }

                        break;
                    }
                }
            }
        }


        private static VasDetailsDescriptionItem CreateVasPackageDescriptionItem(VasPackagePart vasPackagePart)
        {
            // Each package part becomes one description item from its name and long description;
            // the third argument is always false.
            return new VasDetailsDescriptionItem(vasPackagePart.Name, vasPackagePart.LongDescription, false);
        }

        private static string GetSizeInfoText(VasPackageItem vasPackageItem)
        {
            // LocalizeNumerals receives three word forms for the size and picks one. The count
            // before it comes from GetSimpleFormattedFeminineNumberString.
            var sizeText =
                vasPackageItem.Size.LocalizeNumerals(Wording.PAGE_VAS_PACKAGE_SINGLE_PACKAGE,
                    Wording.PAGE_VAS_PACKAGE_DUAL_PACKAGE, Wording.PAGE_VAS_PACKAGE_PLURAL_PACKAGES);

            var sizeCountText = GetSimpleFormattedFeminineNumberString(vasPackageItem.Size);

            return $"{Wording.PAGE_VAS_PACKAGE_SIZE_INFO_TEXT} {sizeCountText} {sizeText}";
        }

        private static string GetSimpleFormattedFeminineNumberString(int number)
        {
            // Sizes 2, 3 and 4 use dedicated word texts, and every other number is printed as
            // digits, for example 5 becomes "5".
            return number switch
            {
                2 => Wording.TWO_FEMININE,
                3 => Wording.THREE_FEMININE,
                4 => Wording.FOUR_FEMININE,
                _ => number.ToString()
            };
        }

        /// <summary>
        /// Tells whether vasPackageItem may appear as a swap candidate for a package whose status
        /// is mainItemStatus, with maxSize capping the candidate's size. Subscription and every
        /// non-optional type use the stricter rules below.
        /// </summary>
        private static bool IsOnModificationList(ServiceStatus mainItemStatus, VasPackageItem vasPackageItem,
            int maxSize)
        {
            bool IsOnOptionalPackagesModificationList()
            {
                // An optional candidate qualifies only with the opposite status: an active main
                // package pairs with a deactive candidate and the reverse, and the candidate must
                // fit maxSize. Pending states never qualify here.
                var state = mainItemStatus.ToStatus();

                return ((state == StatusType.Active && vasPackageItem.Status == StatusType.Deactive) ||
                        (state == StatusType.Deactive && vasPackageItem.Status == StatusType.Active)) &&
                       !(vasPackageItem.Size > maxSize);
            }

            bool IsOnSubscriptionPackagesModificationList()
            {
                switch (mainItemStatus.ToStatus())
                {
                    // An active main package accepts candidates that are deactive or pending
                    // activation and fit maxSize. Every other candidate is rejected by the next
                    // case.
                    case StatusType.Active when vasPackageItem.Status == StatusType.Deactive ||
                                                vasPackageItem.ServiceStatus == ServiceStatus.PendingActivation:
                        return vasPackageItem.Size <= maxSize;
                    case StatusType.Active:
                        return false;
                    // Pending deactivation needs a deactive candidate, and pending activation
                    // needs an active one. Other pending service statuses, and candidates that
                    // pass those checks, fall through to the final size check.
                    case StatusType.Pending:
                        switch (mainItemStatus)
                        {
                            case ServiceStatus.PendingDeactivation
                                when vasPackageItem.Status != StatusType.Deactive:
                            case ServiceStatus.PendingActivation
                                when vasPackageItem.Status != StatusType.Active:
                                return false;
                        }

                        break;
                    // A deactive main package mirrors the active case: it accepts candidates that
                    // are active or pending deactivation and fit maxSize.
                    case StatusType.Deactive when vasPackageItem.Status == StatusType.Active ||
                                                  vasPackageItem.ServiceStatus == ServiceStatus.PendingDeactivation:
                        return vasPackageItem.Size <= maxSize;
                    case StatusType.Deactive:
                        return false;
                    // Suspended and unconfirmed main packages never list candidates.
                    case StatusType.Suspended:
                    case StatusType.NotConfirmed:
                        return false;
                }

                // Reached by the pending cases that were not rejected and by any state not named
                // in the switch.
                return vasPackageItem.Size <= maxSize;
            }

            return vasPackageItem.PackageType != VasPackageType.Optional
                ? IsOnSubscriptionPackagesModificationList()
                : IsOnOptionalPackagesModificationList();
        }


        private static RichText GetStatusDescriptionForSubscriptionPackageItem(VasPackageItem vasPackageItem,
            DateTime billingEndDate)
        {
            // The two pending texts embed the billing end date. A pending item with any other
            // service status gets the generic pending text, and unlisted states give an empty
            // description.
            var status = vasPackageItem.Status switch
            {
                StatusType.Active => Wording.PAGE_VAS_PACKAGE_DETAILS_INCLUDED_IN_SUBSCRIPTION_COST,
                StatusType.Deactive => Wording.PAGE_VAS_PACKAGE_DETAILS_NOT_ACTIVE,
                StatusType.Pending => vasPackageItem.ServiceStatus switch
                {
                    ServiceStatus.PendingActivation => string.Format(Wording.PAGE_VAS_PACKAGES_PENDING_ACTIVATION,
                        billingEndDate.GetFormattedDateString()),
                    ServiceStatus.PendingDeactivation => string.Format(
                        Wording.PAGE_VAS_PACKAGES_PENDING_DEACTIVATION,
                        billingEndDate.GetFormattedDateString()),
                    _ => Wording.PAGE_VAS_DETAILS_PENDING
                },
                _ => string.Empty
            };

            return new RichText(status);
        }

        private static RichText GetStatusDescriptionForOptionalPackageItem(VasPackageItem vasPackageItem,
            DateTime billingEndDate)
        {
            // A pending optional package shows its price unstyled, followed by a space and the
            // pending text with the billing end date. Every other case shows the price in bold
            // with nothing appended.
            return vasPackageItem.Status == StatusType.Pending
                ? vasPackageItem.ServiceStatus switch
                {
                    ServiceStatus.PendingActivation => PreparePriceDescription(vasPackageItem,
                        new List<TextStyleType>(),
                        new RichTextSpan(" " + string.Format(Wording.PAGE_VAS_PACKAGES_PENDING_ACTIVATION,
                            billingEndDate.GetFormattedDateString()))),
                    ServiceStatus.PendingDeactivation => PreparePriceDescription(vasPackageItem,
                        new List<TextStyleType>(),
                        new RichTextSpan(" " + string.Format(Wording.PAGE_VAS_PACKAGES_PENDING_DEACTIVATION,
                            billingEndDate.GetFormattedDateString()))),
                    _ => PreparePriceDescription(vasPackageItem,
                        new List<TextStyleType> {TextStyleType.Bold})
                }
                : PreparePriceDescription(vasPackageItem,
                    new List<TextStyleType> {TextStyleType.Bold});
        }

        /// <summary>
        /// Builds the price label and a space, then the monthly price formatted with the given
        /// styles, then any extra spans in order. With no extra spans, only the labelled price
        /// remains.
        /// </summary>
        private static RichText PreparePriceDescription(VasPackageItem vasPackageItem,
            IEnumerable<TextStyleType> priceTextStyle, params RichTextSpan[] additionalTextSpans)
        {
            return new RichTextBuilder()
                .WithSpan(Wording.PRICE + " ")
                .WithSpan(
                    string.Format(Wording.PAGE_VAS_PACKAGES_PRICE_PER_MONTH_FORMAT, vasPackageItem.Price),
                    priceTextStyle.ToArray())
                .WithRichTextSpans(additionalTextSpans)
                .Build();
        }
    }
}
