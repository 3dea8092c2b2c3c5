/*
 * Builds view-model items for value-added service packages and one-time packages. It fills in a
 * package's command and status text, filters packages for the modification screen, and assembles
 * the ordered rows of the details screens. ProcessAndGetVasPackageItem should run before
 * CreateVasPackageDetailsItems, because the details status row reads the StatusDescription it
 * sets. Navigation commands go through the MvvmCross navigation service, the change button is
 * gated by a remote-config flag, and the one-time button label depends on the active user's login
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using MvvmCross.Navigation;

namespace RalbeFen.Core.Services.Vases.Factories
{
    using MvvmCross.Commands;

    public class VasItemsFactory : IVasItemsFactory
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IAppRemoteConfigService _appRemoteConfigService;
        private readonly IUserService _userService;
        private readonly IQuickLoginFactory _quickLoginFactory;

        public VasItemsFactory(IMvxNavigationService navigationService, IAppRemoteConfigService appRemoteConfigService, 
            IUserService userService, IQuickLoginFactory quickLoginFactory)
        {
            _appRemoteConfigService = appRemoteConfigService;
            _userService = userService;
            _quickLoginFactory = quickLoginFactory;
            _navigationService = navigationService;
        }

        /// <summary>
        /// Mutates and returns the same instance. It sets a new navigation command that opens
        /// details with flag false, and sets CautionText only when Size is above 1, so a single
        /// package keeps its previous text. It also sets a status text that uses billingEndDate
        /// only for pending items.
        /// </summary>
        public VasPackageItem ProcessAndGetVasPackageItem(VasPackageItem vasPackageItem, DateTime billingEndDate)
        {
            vasPackageItem.Command = new MvxAsyncCommand(async () =>
            {
                await _navigationService.Navigate<VasPackageDetailsViewModel, VasPackageDetailsArgs>(new VasPackageDetailsArgs(vasPackageItem, false));
            });

            if (vasPackageItem.Size > 1)
            {
                vasPackageItem.CautionText = GetSizeInfoText(vasPackageItem);
            }

            vasPackageItem.StatusDescription = GetStatusDescriptionForPackageItem(vasPackageItem, billingEndDate);
            return vasPackageItem;
        }

        public IEnumerable<VasPackageModificationItem> FilterVasPackageItemsForModification(
            IEnumerable<VasPackageItem> vasPackageItems, 
            int maxSize, ServiceStatus status, EventHandler updateEventHandler)
        {
            // ToList takes a snapshot of the input, but Where and Select stay deferred, so each
            // enumeration builds new modification items and commands. Their detail command opens
            // details with flag true.
            return vasPackageItems.ToList()
                .Where(vasPackageItem => IsOnModificationList(status, vasPackageItem, maxSize))
                .Select(vasPackageItem => new VasPackageModificationItem(vasPackageItem, updateEventHandler)
                {
                    DetailCommand = new MvxAsyncCommand(async () =>
                        await _navigationService.Navigate<VasPackageDetailsViewModel, VasPackageDetailsArgs>(new VasPackageDetailsArgs(vasPackageItem, true)))
                });
        }

        public IEnumerable<IVasDetailsItem> CreateVasPackageDetailsItems(VasPackageItem vasPackageItem, bool isReadOnly)
        {
            // Rows come in this order: header, dates and type, part descriptions, then the change
            // button, which read-only callers leave out.
            var items = new List<IVasDetailsItem>();
            items.AddRange(CreateVasPackageDetailsHeaderItems(vasPackageItem));
            items.AddRange(CreateVasPackageDetailsInfoItems(vasPackageItem));
            items.AddRange(CreatePackagePartsDescriptionItems(vasPackageItem.PackageParts));

            if (!isReadOnly)
            {
                items.Add(CreateVasPackageDetailsChangeButton(vasPackageItem));
            }

            return items;
        }

        public IEnumerable<IVasDetailsItem> CreateOneTimeDetailsItems(OneTimePackageItem oneTimePackageItem)
        {
            // An iterator, so the active user's login type is read only when the rows are
            // enumerated, not when this method is called.
            yield return new VasDetailsTitleItem(oneTimePackageItem.Name, VasCategoryType.OneTimePackages);
            yield return new VasDetailsInfoItem(Wording.PAGE_VAS_ONE_TIME_PACKAGE_ACTIVATION_PRICE, oneTimePackageItem.RechargeCost);
            yield return new VasDetailsAccentInfoItem(Wording.PAGE_VAS_INFO_WILL_BE_ASSIGNED_TO_NUMBER,
                oneTimePackageItem.Msisdn.Convert(true));

            yield return new VasDetailsDescriptionItem(Wording.PAGE_VAS_DETAILS_DESCRIPTION, oneTimePackageItem.Description, true);

            // Logged-in users get a plain activate button with no command set.
            // Users who are not logged in get a login or registration label picked by the quick login factory.
            if (_userService.ActiveUser.LoginType != RalbeFen.Utils.Enums.LoginType.NotLogged)
            {
                yield return new VasDetailsButtonItem(Wording.PAGE_VAS_ONE_TIME_PACKAGE_BUTTON_ACTIVE);
            }

            else
            {
                var buttonText = _quickLoginFactory
                    .GetSuitableFullLoginItem(Wording.PAGE_QUICK_DASHBOARD_LOG_IN_BUTTON_TEXT,
                        Wording.PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT);
                yield return new VasDetailsButtonItem(buttonText);
            }
        }

        private static IEnumerable<IVasDetailsItem> CreateVasPackageDetailsHeaderItems(VasPackageItem vasPackageItem)
        {
            yield return new VasDetailsTitleItem(vasPackageItem.Name, VasCategoryType.Others);
            // Shows StatusDescription as set earlier by ProcessAndGetVasPackageItem; an item that
            // was never processed shows whatever that property already holds.
            yield return new VasDetailsStatusItem(vasPackageItem.Status)
            {
                CustomStatusDescription = vasPackageItem.StatusDescription
            };

            if (vasPackageItem.Size > 1)
            {
                yield return new VasDetailsIconInfoItem(GetSizeInfoText(vasPackageItem));
            }
        }

        private static IEnumerable<VasDetailsInfoItem> CreateVasPackageDetailsInfoItems(VasPackageItem vasPackageItem)
        {
            // The month cost and package type rows are fixed texts. Only the two date rows vary,
            // and the activation row is left out when there is no activation date.
            yield return new VasDetailsInfoItem(Wording.PAGE_VAS_PACKAGE_DETAILS_MONTH_COST, Wording.PAGE_VAS_PACKAGE_DETAILS_INCLUDED_IN_SUBSCRIPTION_COST);

            if (vasPackageItem.ActivationDate.HasValue)
            {
                var dateToDisplay = string.Format(Wording.DATE_FORMAT, vasPackageItem.ActivationDate);
                yield return new VasDetailsInfoItem(Wording.PAGE_VAS_PACKAGE_DETAILS_ACTIVATION_DATE_TITLE, dateToDisplay);
            }

            var expirationDateText = vasPackageItem.ExpirationDate.HasValue
                ? string.Format(Wording.DATE_FORMAT, vasPackageItem.ExpirationDate)
                : Wording.PAGE_VAS_PACKAGE_DETAILS_NO_EXPIRE_DATE_VALUE;
            yield return new VasDetailsInfoItem(Wording.PAGE_VAS_PACKAGE_DETAILS_EXPIRATION_DATE_TITLE, expirationDateText);

            yield return new VasDetailsInfoItem(Wording.PAGE_VAS_PACKAGE_DETAILS_TYPE_TITLE, Wording.PAGE_VAS_PACKAGE_DETAILS_TYPE_CYCLIC);
        }

        private static IEnumerable<IVasDetailsItem> CreatePackagePartsDescriptionItems(IList<VasPackagePart> vasPackageParts)
        {
            // Null or empty parts yield nothing at all, not even the description header.
            if (vasPackageParts == null || !vasPackageParts.Any())
            {
                yield break;
            }

            yield return new VasDetailsTextItem(Wording.PAGE_VAS_PACKAGE_DETAILS_DESCRIPTION);

            var packagePartItems = vasPackageParts.Select(CreateVasPackageDescriptionItem).ToList();
            foreach (var packagePartItem in packagePartItems)
            {
                yield return packagePartItem;
            }
        }
        private VasDetailsButtonItem CreateVasPackageDetailsChangeButton(VasPackageItem vasPackageItem)
        {
            return new VasDetailsButtonItem(Wording.PAGE_VAS_PACKAGE_DETAILS_CHANGE_BUTTON_TEXT)
            {
                Command = new MvxAsyncCommand(async () => await _navigationService.Navigate<VasPackageModificationViewModel, VasPackageItem>(vasPackageItem),
                    _appRemoteConfigService.IsFeatureManageVasPackagesEnabled)
            };
        }

        private static VasDetailsDescriptionItem CreateVasPackageDescriptionItem(VasPackagePart vasPackagePart) => 
            new VasDetailsDescriptionItem(vasPackagePart.Name, vasPackagePart.LongDescription);

        private static string GetSizeInfoText(VasPackageItem vasPackageItem)
        {
            // Example: Size 3 gives the size info wording, then THREE_FEMININE, then the form
            // LocalizeNumerals picks from the single, dual and plural wordings. Size 7 uses the
            // digits 7 instead of a word.
            var sizeText = vasPackageItem.Size.LocalizeNumerals(Wording.PAGE_VAS_PACKAGE_SINGLE_PACKAGE, Wording.PAGE_VAS_PACKAGE_DUAL_PACKAGE, Wording.PAGE_VAS_PACKAGE_PLURAL_PACKAGES);
            var sizeNumberText = GetSimpleFormattedFeminineNumberString(vasPackageItem.Size);
            return $"{Wording.PAGE_VAS_PACKAGE_SIZE_INFO_TEXT} {sizeNumberText} {sizeText}";
        }

        private static string GetSimpleFormattedFeminineNumberString(int number)
        {
            // Only 2, 3 and 4 have word forms; every other number, including negative ones, falls
            // back to ToString.
            if (number == 2)
            {
                return Wording.TWO_FEMININE;
            }

            if (number == 3)
            {
                return Wording.THREE_FEMININE;
            }

            return number == 4
                ? Wording.FOUR_FEMININE
                : number.ToString();
        }

        private bool IsOnModificationList(ServiceStatus mainItemStatus, VasPackageItem vasPackageItem, int maxSize)
        {
            // The main service's status decides which packages may be offered. Every package that
            // passes the status checks must also have a Size no larger than maxSize.
            var status = mainItemStatus.ToStatus();
            switch (status)
            {
                // Main Active keeps a package only if it is Deactive or has a pending
                // ServiceStatus. For example, with maxSize 3, a Deactive package of size 2 is kept
                // and one of size 4 is not.
                case StatusType.Active when vasPackageItem.Status != StatusType.Deactive && vasPackageItem.ServiceStatus != ServiceStatus.Pending:
                    return false;

                // Main Pending splits on the raw service status. Overriden keeps only Deactive
                // packages, Pending keeps only Active ones, and any other raw status that maps to
                // Pending skips the status check.
                case StatusType.Pending:
                    if (mainItemStatus == ServiceStatus.Overriden && vasPackageItem.Status != StatusType.Deactive)
                    {
                        return false;
                    }

                    if (mainItemStatus == ServiceStatus.Pending && vasPackageItem.Status != StatusType.Active)
                    {
                        return false;
                    }
                    break;

                // Main Deactive keeps only Active packages or those whose ServiceStatus is
                // Overriden.
                case StatusType.Deactive when vasPackageItem.Status != StatusType.Active && vasPackageItem.ServiceStatus != ServiceStatus.Overriden:
                    return false;

                // These main statuses exclude every package, whatever its size.
                case StatusType.Preactive:
                case StatusType.Suspended:
                case StatusType.NotConfirmed:
                    return false;
            }

            // Reached by statuses not matched above and by packages that passed the checks above.
            return vasPackageItem.Size <= maxSize;
        }

        private static string GetStatusDescriptionForPackageItem(VasPackageItem vasPackageItem, DateTime billingEndDate)
        {
            // Pending packages are split by ServiceStatus. Pending reads as awaiting activation
            // and Overriden as awaiting deactivation, and both are dated with billingEndDate; any
            // other pending item gets the generic pending text.
            switch (vasPackageItem.Status)
            {
                case StatusType.Active:
                    return Wording.PAGE_VAS_PACKAGE_DETAILS_INCLUDED_IN_SUBSCRIPTION_COST;
                case StatusType.Deactive:
                case StatusType.Preactive:
                    return Wording.PAGE_VAS_PACKAGE_DETAILS_NOT_ACTIVE;
                    
                case StatusType.Pending when vasPackageItem.ServiceStatus == ServiceStatus.Pending:
                    return string.Format(Wording.PAGE_VAS_PACKAGES_PENDING_ACTIVATION, billingEndDate.GetFormattedDateString());

                case StatusType.Pending when vasPackageItem.ServiceStatus == ServiceStatus.Overriden:
                    return string.Format(Wording.PAGE_VAS_PACKAGES_PENDING_DEACTIVATION, billingEndDate.GetFormattedDateString());

                case StatusType.Pending:
                    return Wording.PAGE_VAS_DETAILS_PENDING;
            }

            // Statuses such as Suspended or NotConfirmed get an empty description.
            return string.Empty;
        }
    }
}
