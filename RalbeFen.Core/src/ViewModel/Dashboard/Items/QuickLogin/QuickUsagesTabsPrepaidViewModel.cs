/*
 * Prepaid usage tabs variant that reports the QuickPrepaid dashboard type and a fixed analytics
 * view name.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin
{
    public class QuickUsagesTabsPrepaidViewModel : UsagesTabsPrepaidViewModel
    {
        public override DashboardType DashboardType => DashboardType.QuickPrepaid;
        public override string AnalyticsViewName { get; set; } = "QuickDashboardView";
    }
}
