/*
 * Child view model that wraps a collection of offer tiles as one discover section. Prepare copies
 * the title and tiles from the args and takes the section priority from the first tile. It also
 * sets flags by checking which tile types are present. TrackOfferTileAppearCommand reports a
 * tile's visibility at most once per index for the lifetime of this instance.
 * TrackAnalyticsOnVisible uses that command to report the first tile.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Args;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;

namespace RalbeFen.Core.ViewModel.Discover
{
    public sealed class OfferTileCollectionViewModel : BaseChildViewModel<OfferTileCollectionArgs>, IDiscoverSectionViewModel
    {
        public int Priority { get; private set; }

        public bool IsSpecialOffer { get; private set; }

        public bool IsRetention { get; private set; }

        public bool IsPrepaidGift { get; private set; }

        public MvxObservableCollection<IOfferTileViewModel> OfferTileCollection { get; private set; }

        /// <summary>
        /// Holds the indices already reported. Nothing here clears it, Prepare included.
        /// </summary>
        private readonly List<int> _sentEventsOfferTilesIndices = new List<int>();
        
        public IMvxCommand<int> TrackOfferTileAppearCommand { get; private set; }

        public OfferTileCollectionViewModel()
        {
            InitializeCommands();
        }

        public override void Prepare(OfferTileCollectionArgs args)
        {
            Title = args.Title;
            OfferTileCollection = args.OfferTileCollection;
            // The priority comes only from the first tile, or 0 when there are no tiles.
            Priority = OfferTileCollection.FirstOrDefault()?.Priority ?? OfferConstants.LOW_OFFER_PRIORITY;
            // A single gift timer, donation or VAS tile anywhere in the collection marks the whole
            // section as special.
            IsSpecialOffer = OfferTileCollection.OfType<GiftTimerViewModel>().Any() ||
                             OfferTileCollection.OfType<GbDonationsViewModel>().Any() ||
                             OfferTileCollection.OfType<VasOfferViewModel>().Any();
            IsRetention = OfferTileCollection.OfType<RetentionTileViewModel>().Any();
            IsPrepaidGift = OfferTileCollection.OfType<BasePrepaidGiftTileViewModel>().Any();
        }

        public void TrackAnalyticsOnVisible()
        {
            // Only an empty collection skips tracking. Otherwise the first tile, index 0, is
            // reported.
            if (OfferTileCollection?.Count == 0)
            {
                return;
            }

            TrackOfferTileAppearCommand.Execute(0);
        }

        private void InitializeCommands()
        {
            TrackOfferTileAppearCommand = new MvxCommand<int>(ghostIndex =>
            {
                // Example: indices 0, 1, 0 track tile 0, then tile 1, then skip. The index must
                // lie within the collection. It is recorded only after the tile's tracking call
                // returns.
                if (_sentEventsOfferTilesIndices.Contains(ghostIndex))
                {
                    return;
                }

                OfferTileCollection?[ghostIndex].TrackAnalyticsOnVisible();
                _sentEventsOfferTilesIndices.Add(ghostIndex);
            });
        }
    }
}
