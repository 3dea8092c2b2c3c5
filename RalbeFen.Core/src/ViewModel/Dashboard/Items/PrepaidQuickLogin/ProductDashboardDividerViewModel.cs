/*
 * A dashboard item with no state of its own; AnalyticsViewName stays null unless set.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidQuickLogin
{
    public class ProductDashboardDividerViewModel : BaseViewModel, IDashboardItem
    {
        public override string AnalyticsViewName { get; set; }
    }
}
