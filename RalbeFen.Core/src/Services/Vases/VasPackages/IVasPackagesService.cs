/*
 * Declares VAS package reads for a number. It returns the package list, a refreshed copy of one
 * item, and that item's detail items in read-only or editable form. It also returns modification
 * candidates and the names returned for selected packages that carry alerts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Vases.VasPackages
{
    public interface IVasPackagesService
    {
        Task<IList<VasPackageItem>> GetVasPackageItems(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        Task<VasPackageItem> GetUpdatedPackageItem(VasPackageItem packageItemToUpdate, BaseViewModel actualViewModel);

        Task<IList<IVasDetailsItem>> GetVasPackageDetailsItems(VasPackageItem vasPackageItem, bool isReadOnly, BaseViewModel actualViewModel);

        /// <summary>
        /// These parameters mirror IVasPackageDetailsFactory.FilterVasPackageItemsForModification
        /// and add the msisdn, the view model and a data strategy that defaults to NewIfNotCached.
        /// </summary>
        Task<IList<VasPackageModificationItem>> GetVasPackageModifications(string msisdn, int maxSize, ServiceStatus status, VasPackageType vasPackageType, EventHandler updateEventHandler, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        /// <summary>
        /// The only synchronous member, working on an already loaded package and selection.
        /// </summary>
        List<string> GetPackagesWithAlertNames(VasPackageItem actualPackageItem, List<VasPackageModificationItem> selectedPackages);
    }
}
