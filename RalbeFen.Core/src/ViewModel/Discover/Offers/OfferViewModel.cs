/*
 * Offer tile for the discover screen, identified by ParentScreenName. Opening details navigates to
 * OfferDetailsViewModel with the offer Id, null, and the offer's BusinessId when an offer is
 * present.
 */
using RalbeFen.Core.ViewModel.Discover.Args;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public class OfferViewModel : BaseOfferViewModel
    {
        public override string ParentScreenName => "DiscoverView";

        protected override Task NavigateToDetails()
            => NavigationService.Navigate<OfferDetailsViewModel, OfferDetailsArgs>(new OfferDetailsArgs(Id, null, Offer?.BusinessId));
    }
}
