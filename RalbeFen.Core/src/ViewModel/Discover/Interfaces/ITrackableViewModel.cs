/*
 * View models that track analytics when they become visible.
 */
namespace RalbeFen.Core.ViewModel.Discover.Interfaces
{
    public interface ITrackableViewModel
    {
        void TrackAnalyticsOnVisible();
    }
}
