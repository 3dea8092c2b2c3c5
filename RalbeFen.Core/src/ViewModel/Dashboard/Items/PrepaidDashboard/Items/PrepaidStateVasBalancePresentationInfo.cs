/*
 * An init-only set of a title, a formatted value and a description for one value-added-service
 * balance.
 */
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class PrepaidStateVasBalancePresentationInfo
{
    public string Title { get; init; }
    
    public RichText ValueFormatted { get; init; }
    
    public RichText Description { get; init; }
}
