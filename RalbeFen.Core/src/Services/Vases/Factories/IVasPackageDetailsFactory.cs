using System;
using System.Collections.Generic;

using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Vases.Factories
{
    /// <summary>
    /// Builds and filters the content of add-on packages for the readonly, editable and
    /// modification views.
    /// </summary>
    public interface IVasPackageDetailsFactory
    {
        /// <summary>
        /// Processes VAS package item to apply additional filtering and corrections to the content
        /// </summary>
        VasPackageItem ProcessAndGetVasPackageItem(VasPackageItem vasPackageItem, DateTime billingEndDate);

        /// <summary>
        /// Filters VAS package items to get only these available for modification
        /// </summary>
        IEnumerable<VasPackageModificationItem> FilterVasPackageItemsForModification(
            IEnumerable<VasPackageItem> vasPackageItems,
            int maxSize,
            ServiceStatus status,
            VasPackageType vasPackageType,
            EventHandler updateEventHandler);

        /// <summary>
        /// Creates details items collection for readonly view of VAS package
        /// </summary>
        IEnumerable<IVasDetailsItem> CreateReadonlyVasPackageDetailsItems(VasPackageItem vasPackageItem);

        /// <summary>
        /// Creates details items collection for displaying VAS package with type-dependent action buttons
        /// </summary>
        IEnumerable<IVasDetailsItem> CreateVasPackageDetailsItems(VasPackageItem vasPackageItem, VasPackageItemGroup vasPackageItemGroup, BaseViewModel actualViewModel);
    }
}
