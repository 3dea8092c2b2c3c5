/*
 * Holds the sections of an offer list and fires each section's on-visible analytics once per
 * index, however often the view reports that section appearing.
 */
using System.Collections.Generic;
using RalbeFen.Core.ViewModel.Discover.Args;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferItemsCollectionViewModel : BaseChildViewModel<DiscoverOfferCollectionArgs>
    {
        private MvxObservableCollection<IDiscoverSectionViewModel> _offerSections;
        public MvxObservableCollection<IDiscoverSectionViewModel> OfferSections
        {
            get => _offerSections;
            private set => SetProperty(ref _offerSections, value);
        }

        public IMvxCommand<int> TrackOfferSectionAppearCommand { get; private set; }

        /// <summary>
        /// Indices already tracked; each distinct index is added once, and the list is not cleared
        /// when Prepare replaces the sections.
        /// </summary>
        private readonly List<int> _sentEventsOfferSectionsIndices = new();

        public OfferItemsCollectionViewModel()
        {
            InitializeCommands();
        }

        public override void Prepare(DiscoverOfferCollectionArgs args)
        {
            // If the conversion returns null, an empty collection is used, so bindings get an
            // empty list rather than null after Prepare.
            OfferSections = args.OfferSections.ToMvxObservableCollection() ?? new MvxObservableCollection<IDiscoverSectionViewModel>();
            AnalyticsViewName = args.ParentAnalyticViewName;
        }

        private void InitializeCommands()
        {
            TrackOfferSectionAppearCommand = new MvxCommand<int>(offerSectionIndex =>
            {
                // Example: index 2 reported three times is tracked once; the first call records 2
                // and later calls return here.
                if (_sentEventsOfferSectionsIndices.Contains(offerSectionIndex))
                {
                    return;
                }

                OfferSections?[offerSectionIndex].TrackAnalyticsOnVisible();
                _sentEventsOfferSectionsIndices.Add(offerSectionIndex);
            });
        }
    }
}
