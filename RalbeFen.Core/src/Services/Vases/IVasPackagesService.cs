/*
 * Reads and changes VAS packages. Packages are fetched per msisdn, and a single item can be
 * refreshed. The list and modification calls take a noCache flag that defaults to false. Details
 * come back as IVasDetailsItem entries and modifications as VasPackageModificationItem entries.
 * GetPackagesWithAlertNames returns names for selected packages relative to the current one.
 * ChangeVasPackages submits a selection against the current package and returns a
 * PostManagePackagesResult. Every asynchronous call takes the active view model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Vases
{
    public interface IVasPackagesService
    {
        Task<IList<VasPackageItem>> GetVasPackageItems(string msisdn, BaseViewModel actualViewModel,
            bool noCache = false);

        Task<VasPackageItem> GetUpdatedPackageItem(VasPackageItem packageItemToUpdate, BaseViewModel actualViewModel);

        IList<IVasDetailsItem> GetVasPackageDetailsItems(VasPackageItem vasPackageItem, bool isReadOnly);

        Task<IList<VasPackageModificationItem>> GetVasPackageModifications(string msisdn, int maxSize,
            ServiceStatus status, EventHandler updateEventHandler, BaseViewModel actualViewModel, bool noCache = false);

        List<string> GetPackagesWithAlertNames(VasPackageItem actualPackageItem,
            List<VasPackageModificationItem> selectedPackages);

        Task<PostManagePackagesResult> ChangeVasPackages(VasPackageItem actualPackageItem,
            IEnumerable<VasPackageItem> selectedPackageItems, BaseViewModel actualViewModel);
    }
}
