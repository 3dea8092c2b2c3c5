/*
 * Maps a sequence of offer icon types to offer icon items.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IOfferIconsFactory
    {
        IEnumerable<IOfferIconItem> CreateOfferIconItems(IEnumerable<OfferIconTypes> offerIcons);
    }
}
