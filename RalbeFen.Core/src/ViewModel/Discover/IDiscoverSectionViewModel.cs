/*
 * Trackable discover section with an integer priority.
 */
using RalbeFen.Core.ViewModel.Discover.Interfaces;

namespace RalbeFen.Core.ViewModel.Discover
{
    public interface IDiscoverSectionViewModel : ITrackableViewModel
    {
        int Priority { get; }
    }
}
