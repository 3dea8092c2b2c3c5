/*
 * Loads the value-added packages available for a phone number and turns them into view items,
 * modification candidates and detail rows, or posts a swap between packages. Each read goes
 * through the packages source first. The factory then converts the raw packages, using the end of
 * the active billing cycle for the plain package list. GetUpdatedPackageItem and ChangeVasPackages
 * build on the same data: the first re-reads the list and matches one item, and the second splits
 * packages into activation and disabling lists before posting them for the active user's billing
 * account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases.Factories;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Vases
{
    public class VasPackagesService : IVasPackagesService
    {
        private readonly IVasPackagesSource _vasPackagesSource;
        private readonly IUserService _userService;
        private readonly IInvoicesService _invoicesService;
        private readonly IVasItemsFactory _vasItemsFactory;

        public VasPackagesService(IVasPackagesSource vasPackagesSource, IInvoicesService invoicesService,
            IVasItemsFactory vasItemsFactory, IUserService userService)
        {
            _vasPackagesSource = vasPackagesSource;
            _invoicesService = invoicesService;
            _userService = userService;
            _vasItemsFactory = vasItemsFactory;
        }

        /// <summary>
        /// Both awaits run one after the other, and the billing cycle is fetched even when no
        /// packages come back. A null group or null Packages yields an empty list rather than null.
        /// Otherwise each package is converted with billingCycle.EndDate.
        /// </summary>
        public async Task<IList<VasPackageItem>> GetVasPackageItems(string msisdn, BaseViewModel actualViewModel, bool noCache = false)
        {
            var packageItemsGroup = await _vasPackagesSource.GetAvailableVasPackagesGroup(msisdn, actualViewModel, noCache, true);
            var billingCycle = await _invoicesService.GetActiveBillingCycleDates(actualViewModel);
            return packageItemsGroup?.Packages == null
                ? new List<VasPackageItem>()
                : packageItemsGroup.Packages.Select(package => _vasItemsFactory.ProcessAndGetVasPackageItem(package, billingCycle.EndDate)).ToList();
        }

        /// <summary>
        /// Re-reads the list with noCache left false, so cached data may be returned. An item
        /// matches only when PackageId, ServiceId and Msisdn all equal those of the given item. The
        /// result is null when nothing matches.
        /// </summary>
        public async Task<VasPackageItem> GetUpdatedPackageItem(VasPackageItem packageItemToUpdate, BaseViewModel actualViewModel) 
            => (await GetVasPackageItems(packageItemToUpdate.Msisdn, actualViewModel)).FirstOrDefault(package =>
                   package.PackageId == packageItemToUpdate.PackageId &&
                   package.ServiceId == packageItemToUpdate.ServiceId &&
                   package.Msisdn == packageItemToUpdate.Msisdn);

        public IList<IVasDetailsItem> GetVasPackageDetailsItems(VasPackageItem vasPackageItem, bool isReadOnly) =>
            _vasItemsFactory.CreateVasPackageDetailsItems(vasPackageItem, isReadOnly).ToList();

        /// <summary>
        /// Returns an empty list when the group or its Packages is null. Otherwise the size limit,
        /// status filter and handler are passed unchanged to the factory's filter.
        /// </summary>
        public async Task<IList<VasPackageModificationItem>> GetVasPackageModifications(string msisdn, int maxSize, ServiceStatus status, EventHandler updateEventHandler,
            BaseViewModel actualViewModel, bool noCache = false)
        {
            var packageItemsGroup = await _vasPackagesSource.GetAvailableVasPackagesGroup(msisdn, actualViewModel,
                noCache, true);
            return packageItemsGroup?.Packages == null
                ? new List<VasPackageModificationItem>()
                : _vasItemsFactory.FilterVasPackageItemsForModification(packageItemsGroup.Packages, maxSize, status, updateEventHandler).ToList();
        }

        /// <summary>
        /// When the current package is Deactive, the names come from the alert-flagged parts of
        /// every selected package, skipping selections with no item or no parts, and
        /// selectedPackages is read only in this case. Otherwise they come from the current
        /// package's own flagged parts. Duplicate names are kept.
        /// </summary>
        public List<string> GetPackagesWithAlertNames(VasPackageItem actualPackageItem, List<VasPackageModificationItem> selectedPackages)
        {
            var list = new List<string>();
            if (actualPackageItem.Status == StatusType.Deactive)
            {
                var packages = selectedPackages.Where(selectedItem => selectedItem.VasPackageItem?.PackageParts != null)
                    .SelectMany(selectedItem => selectedItem.VasPackageItem.PackageParts)
                    .Where(packagePart => packagePart.ShowAlert)
                    .Select(packagePart => packagePart.Name);
                list.AddRange(packages);
            }
            else if (actualPackageItem.PackageParts != null)
            {
                list.AddRange(actualPackageItem.PackageParts.Where(v => v.ShowAlert).Select(v => v.Name));
            }

            return list;
        }

        public Task<PostManagePackagesResult> ChangeVasPackages(VasPackageItem actualPackageItem, IEnumerable<VasPackageItem> selectedPackageItems, 
            BaseViewModel actualViewModel)
        {
            // Disabled and DisabledBarred both count as deactivated. In that case the selected
            // packages are activated and the current package is disabled. Otherwise the current
            // package is activated and the selected ones are disabled. For example, a Disabled
            // current package A with selections B and C posts activation [B, C] and disabling [A].
            var isSelectedPackageDeactivated = actualPackageItem.ServiceStatus == ServiceStatus.Disabled || 
                                               actualPackageItem.ServiceStatus == ServiceStatus.DisabledBarred;
            var selectedPackages = selectedPackageItems.ToList();
            var activationPackages = isSelectedPackageDeactivated ? selectedPackages : new List<VasPackageItem>
            {
                actualPackageItem
            };
            var disablationPackages = isSelectedPackageDeactivated
                ? new List<VasPackageItem>
                {
                    actualPackageItem
                }
                : selectedPackages.ToList();
            // Needs a logged-in user whose ActiveBillingAccount is set. The task from the source
            // is returned without awaiting it.
            return _vasPackagesSource.PostManagePackages(activationPackages, disablationPackages, 
                _userService.ActiveUser.ActiveBillingAccount, actualViewModel);
        }
    }
}
