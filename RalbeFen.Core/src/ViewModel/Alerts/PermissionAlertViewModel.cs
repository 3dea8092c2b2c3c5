using RalbeFen.Core.Model.Analytics;

namespace RalbeFen.Core.ViewModel.Alerts
{
    /// <summary>
    /// The alert that explains a system permission before it is asked for; it is tracked under its
    /// own view name.
    /// </summary>
    public class PermissionAlertViewModel : AlertViewModel
    {
        public override string AnalyticsViewName { get; set; } = AnalyticsViewNames.PERMISSION_ALERTS_VIEW;
    }
}
