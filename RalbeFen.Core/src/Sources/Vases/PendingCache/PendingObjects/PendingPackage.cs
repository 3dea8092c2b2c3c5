/*
 * Pending-cache entry for a package, adding bonus id, name, size, and current and pending status.
 * EqualsPackageItem matches a VasPackageItem only when msisdn, service, package and bonus ids are
 * all exactly equal.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;

public class PendingPackage : BasePendingVas
{
    public string BonusId { get; init; }
    public string Name { get; init; }
    public ServiceStatus CurrentServiceStatus { get; init; }
    public ServiceStatus PendingStatus { get; init; }
    public int Size { get; init; }

    public bool EqualsPackageItem(VasPackageItem packageItem) =>
        packageItem.ServiceId == ServiceId
        && packageItem.BonusId == BonusId
        && packageItem.PackageId == PackageId
        && packageItem.Msisdn == Msisdn;
}
