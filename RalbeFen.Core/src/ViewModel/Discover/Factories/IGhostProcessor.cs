/*
 * Takes a Ghost and returns a processed Ghost in its place.
 */
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    
    public interface IGhostProcessor
    {
        Ghost Process(Ghost offer);
    }
}
