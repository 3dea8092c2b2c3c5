/*
 * Creates an OfferTags instance from the given offer tags.
 */
using RalbeFen.Core.Model.Discover.Offers.Config;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IOfferTagsFactory
    {
        OfferTags CreateSortedOfferTags(OfferTags offerTags);
    }
}
