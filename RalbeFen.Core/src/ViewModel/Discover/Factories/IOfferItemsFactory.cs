/*
 * Creates offer item view models either from an offer alone or from explicit offer item configs
 * together with the offer they belong to.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.ViewModel.Discover.Items;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IOfferItemsFactory
    {
        IEnumerable<IOfferItemViewModel> Create(Offer offer);
        IEnumerable<IOfferItemViewModel> Create(IEnumerable<IOfferItem> offerItems, Offer offer);
    }
}
