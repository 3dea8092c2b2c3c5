/*
 * Shapes VAS package data for display. It processes a package item against a billing end date and
 * filters packages into modification items for a given maxSize and ServiceStatus. The caller also
 * supplies an EventHandler for updates. It builds details items for a package, honouring a
 * read-only flag, or for a one-time package.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Services.Vases.Factories
{
    public interface IVasItemsFactory
    {
        VasPackageItem ProcessAndGetVasPackageItem(VasPackageItem vasPackageItem, DateTime billingEndDate);

        IEnumerable<VasPackageModificationItem> FilterVasPackageItemsForModification(
            IEnumerable<VasPackageItem> vasPackageItems, int maxSize, ServiceStatus status,
            EventHandler updateEventHandler);

        IEnumerable<IVasDetailsItem> CreateVasPackageDetailsItems(VasPackageItem vasPackageItem, bool isReadOnly);

        IEnumerable<IVasDetailsItem> CreateOneTimeDetailsItems(OneTimePackageItem oneTimePackageItem);
    }
}
