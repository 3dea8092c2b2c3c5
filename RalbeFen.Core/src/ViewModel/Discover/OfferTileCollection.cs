/*
 * An observable list of offer tiles that also serves as one discover section. Its pagination flag
 * and priority are fixed from the items present at construction.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.ViewModels;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.ViewModel.Discover
{
    public sealed class OfferTileCollection : MvxObservableCollection<IOfferTileViewModel>, IDiscoverSectionViewModel
    {
        public int Priority { get; }

        public bool ShowPagination { get; }

        public OfferTileCollection(IEnumerable<IOfferTileViewModel> items)
        {
            this.AddRange(items);

            // Pagination appears only with two or more tiles. This flag and Priority are both
            // get-only, so tiles added later do not change them.
            if (Count > 1)
            {
                ShowPagination = true;
            }

            // Example: tiles with priorities 502 then 0 give 502, and no tiles give 0.
            Priority = this.FirstOrDefault()?.Priority ?? OfferConstants.LOW_OFFER_PRIORITY;
        }

        public void TrackAnalyticsOnVisible()
        {
        }
    }
}
