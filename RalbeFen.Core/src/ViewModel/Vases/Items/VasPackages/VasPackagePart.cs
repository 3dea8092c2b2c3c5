/*
 * Holds the identifiers, descriptions and alert flag of one component inside a package.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

public class VasPackagePart
{
    public string ServiceId { get; set; }
    public string PackageId { get; set; }
    public string Name { get; set; }
    public string ShortDescription { get; set; }
    public string LongDescription { get; set; }
    public bool ShowAlert { get; set; }
}
