/*
 * Turns one ghost into a sequence of ghosts, given the user's product list.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface IGhostProcessor
    {
        IEnumerable<Ghost> Process(Ghost offer, List<Product> productsForUser);
    }
}
