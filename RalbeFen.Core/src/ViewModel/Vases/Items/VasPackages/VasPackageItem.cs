/*
 * Data for one service package. Identifiers and descriptions are init-only, while size, status,
 * status text, command, caution text and parts can change after construction. Status is not
 * stored: each read converts ServiceStatus through ToStatus, and IsActive compares that result
 * with Active, so changing ServiceStatus changes both. OriginalServiceStatus is a separate value
 * and is never touched by that conversion.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

public class VasPackageItem : IVasPackageItem
{
    /// <summary>
    /// The only value required by the constructor and the only one fixed there.
    /// </summary>
    public string Msisdn { get; }
    public string OfferId { get; init; }
    public string BonusId { get; init; }
    public string ServiceId { get; init; }
    public string PackageId { get; init; }
    public string Name { get; init; }
    public string ShortDescription { get; init; }
    public string LongDescription { get; init; }
    public int Size { get; set; }
    public decimal Price { get; init; }
    public DateTime? ActivationDate { get; init; }
    public DateTime? ExpirationDate { get; init; }
    public VasPackageType PackageType { get; init; }
    
    public StatusType Status => ServiceStatus.ToStatus();
    public ServiceStatus ServiceStatus { get; set; }
    public ServiceStatus OriginalServiceStatus { get; set; }
    public bool IsActive => Status == StatusType.Active;
    public RichText StatusDescription { get; set; }
    public IMvxAsyncCommand Command { get; set; }
    public string CautionText {get;set;}
    public bool CanActivation { get; init; }
    public string RelatedServiceName { get; init; }
    public IList<VasPackagePart> PackageParts { get; set; }

    public VasPackageItem(string msisdn)
    {
        Msisdn = msisdn;
    }
}
