/*
 * Loads the VAS packages for a phone number from the package source and turns them into view items
 * through the details factory, passing the end date of the active billing cycle taken from the
 * invoices service. Refreshing one item reloads the whole list and picks the match out of it.
 * Detail rows are built from the item alone when read-only; otherwise they are built after
 * fetching the package group again. Other methods list modification candidates and collect the
 * names of package parts flagged for an alert. Source calls pass the calling view model, and the
 * list loads default to the NoCache strategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.Vases.Factories;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Vases.VasPackages
{
    public class VasPackagesService : IVasPackagesService
    {
        private readonly IVasPackagesSource _vasPackagesSource;
        private readonly IInvoicesService _invoicesService;
        private readonly IVasPackageDetailsFactory _vasPackageDetailsFactory;

        public VasPackagesService(IVasPackagesSource vasPackagesSource,
            IInvoicesService invoicesService,
            IVasPackageDetailsFactory vasPackageDetailsFactory)
        {
            _vasPackagesSource = vasPackagesSource;
            _invoicesService = invoicesService;
            _vasPackageDetailsFactory = vasPackageDetailsFactory;
        }

        public async Task<IList<VasPackageItem>> GetVasPackageItems(string msisdn, BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            // The two loads run one after the other, and the billing cycle's end date is handed to
            // the factory for every package.
            var packageItemsGroup = await _vasPackagesSource.GetAvailableVasPackagesGroup(msisdn, actualViewModel, dataStrategy);
            var billingCycle = await _invoicesService.GetActiveBillingCycleDates(actualViewModel);

            // A null group or a null package list gives an empty list, never null.
            if (packageItemsGroup?.Packages == null)
            {
                return new List<VasPackageItem>();
            }

            return packageItemsGroup.Packages
                .Select(package => _vasPackageDetailsFactory.ProcessAndGetVasPackageItem(package, billingCycle.EndDate))
                .ToList();
        }

        public async Task<VasPackageItem> GetUpdatedPackageItem(VasPackageItem packageItemToUpdate, BaseViewModel actualViewModel)
        {
            // Reloads with the default NoCache strategy. A match needs package id, service id and
            // number all equal, and the result is null if the package is no longer returned.
            var items = await GetVasPackageItems(packageItemToUpdate.Msisdn, actualViewModel);
            return items.FirstOrDefault(package => package.PackageId == packageItemToUpdate.PackageId &&
                                                   package.ServiceId == packageItemToUpdate.ServiceId &&
                                                   package.Msisdn == packageItemToUpdate.Msisdn);
        }

        public async Task<IList<IVasDetailsItem>> GetVasPackageDetailsItems(VasPackageItem vasPackageItem, bool isReadOnly, 
            BaseViewModel actualViewModel)
        {
            // Read-only rows are built from the item alone, with no source call.
            if (isReadOnly)
            {
                return _vasPackageDetailsFactory.CreateReadonlyVasPackageDetailsItems(vasPackageItem)
                    .ToList();
            }

            // Editable rows need the current package group, fetched with the source's default
            // strategy.
            var packageItemsGroup = await _vasPackagesSource.GetAvailableVasPackagesGroup(vasPackageItem.Msisdn, actualViewModel);
            return _vasPackageDetailsFactory.CreateVasPackageDetailsItems(vasPackageItem, packageItemsGroup, actualViewModel)
                .ToList();
        }

        public async Task<IList<VasPackageModificationItem>> GetVasPackageModifications(string msisdn, int maxSize, ServiceStatus status,
            VasPackageType vasPackageType, EventHandler updateEventHandler, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NoCache)
        {
            // A null group or package list gives an empty list. Otherwise the factory filters the
            // packages by maxSize, status and type and attaches the update handler.
            var packageItemsGroup = await _vasPackagesSource.GetAvailableVasPackagesGroup(msisdn, actualViewModel, dataStrategy);
            if (packageItemsGroup?.Packages == null)
            {
                return new List<VasPackageModificationItem>();
            }

            return _vasPackageDetailsFactory
                .FilterVasPackageItemsForModification(packageItemsGroup.Packages, maxSize, status, vasPackageType, updateEventHandler)
                .ToList();
        }

        public List<string> GetPackagesWithAlertNames(VasPackageItem actualPackageItem,
            List<VasPackageModificationItem> selectedPackages)
        {
            List<string> packageNames = new List<string>();

            // For a Deactive current package, the alert names come from the parts of the selected
            // packages. Otherwise they come from the current package's own parts. For example, two
            // selected packages with one flagged part each give two names. Packages with null
            // parts are skipped and duplicate names are kept.
            if (actualPackageItem.Status == StatusType.Deactive)
            {
                IEnumerable<string> packagePartsWithShowAlert = selectedPackages
                    .Where(selectedItem => selectedItem.VasPackageItem?.PackageParts != null)
                    .SelectMany(selectedItem => selectedItem.VasPackageItem.PackageParts)
                    .Where(packagePart => packagePart.ShowAlert)
                    .Select(packagePart => packagePart.Name);

                packageNames.AddRange(packagePartsWithShowAlert);
            }
            else if (actualPackageItem.PackageParts != null)
            {
                packageNames.AddRange(actualPackageItem.PackageParts
                    .Where(v => v.ShowAlert)
                    .Select((v) => v.Name));
            }

            // The list is empty when no part is flagged with ShowAlert.
            return packageNames;
        }
    }
}
