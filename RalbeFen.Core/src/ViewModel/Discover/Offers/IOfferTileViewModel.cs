/*
 * Trackable offer tile with a category, a priority, a Guid id and the list of tab numbers that
 * contain the offer.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Interfaces;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public interface IOfferTileViewModel : ITrackableViewModel
    {
        OfferCategory OfferCategory { get; }
        IList<int> TabsWithThisOffer { get; }
        int Priority { get; }
        Guid Id { get; }
    }
}
