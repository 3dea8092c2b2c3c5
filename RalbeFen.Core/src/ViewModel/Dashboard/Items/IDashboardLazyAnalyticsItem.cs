/*
 * Lazily processed dashboard item that tracks analytics when it becomes visible.
 */
namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public interface IDashboardLazyAnalyticsItem : IDashboardLazyProcessingItem
    {
        void TrackAnalyticsOnVisible();
    }
}
