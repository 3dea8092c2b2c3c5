/*
 * Navigation argument pairing a title with a tile collection. It wraps the given tiles in an
 * OfferTileCollection, which is exposed through the MvxObservableCollection property.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Discover.Offers;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discover.Args;

public class OfferTileCollectionArgs
{
    public string Title { get; }

    public MvxObservableCollection<IOfferTileViewModel> OfferTileCollection { get; }

    public OfferTileCollectionArgs(string title, IEnumerable<IOfferTileViewModel> items)
    {
        Title = title;
        // The items are enumerated into a new collection here, so later changes to the source
        // sequence are not seen.
        OfferTileCollection = new OfferTileCollection(items);
    }
}
