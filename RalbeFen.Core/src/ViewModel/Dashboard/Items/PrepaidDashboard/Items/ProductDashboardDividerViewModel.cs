/*
 * Divider row in a dashboard list; its only member overrides AnalyticsViewName with a settable
 * auto-property.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class ProductDashboardDividerViewModel : BaseViewModel, IDashboardItem
{
    public override string AnalyticsViewName { get; set; }
}
