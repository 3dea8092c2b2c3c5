/*
 * Bundles the initial details rows with email requirements. An email is needed when either
 * modification or switching requires one, and the email row itself is assigned separately.
 */
using RalbeFen.Core.ViewModel.Vases.Items.Details;

namespace RalbeFen.Core.ViewModel.Vases.Items;

public class VasDetailsInfo
{
    public List<IVasDetailsItem> InitialVasDetailsItems { get; }
    public bool IsEmailRequiredForModification { get; set; }
    public bool IsEmailRequiredForSwitching { get; set; }
    public VasDetailsEmailEditItem InformationEmailEditItem { get; set; }
    
    public bool IsInformationEmailRequired => IsEmailRequiredForModification || IsEmailRequiredForSwitching;

    public VasDetailsInfo(List<IVasDetailsItem> initialVasDetailsItems)
    {
        InitialVasDetailsItems = initialVasDetailsItems;
    }
}
