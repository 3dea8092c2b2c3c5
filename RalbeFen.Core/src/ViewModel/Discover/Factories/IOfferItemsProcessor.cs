/*
 * Maps a sequence of offers to another sequence of offers.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IOfferItemsProcessor
    {
        IEnumerable<Offer> Process(IEnumerable<Offer> offers);
    }
}
