/*
 * Groups packages under an offer and group id, with limits on how many packages may be active.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

public class VasPackageItemGroup
{
    public string OfferId { get; set; }
    public int GroupId { get; set; }
    public int MinActivePackages { get; set; }
    public int MaxActivePackages { get; set; }
    public IList<VasPackageItem> Packages { get; set; }
}
