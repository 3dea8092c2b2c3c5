/*
 * Offer items factory that also maps a sequence of offers to another sequence of offers.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IFillableOfferItemsFactory: IOfferItemsFactory
    {
        IEnumerable<Offer> Process(IEnumerable<Offer> offers);
    }
}
