/*
 * Returns a typed list read under a key from a recommendation, or null; T is contravariant.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface IOfferCollectionContentEnricher<in T>
    {
        IList<TTargetType> GetCollectionContentOrNull<TTargetType>(T recommendation, string key);
    }
}
