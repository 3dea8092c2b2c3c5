/*
 * Same details navigation as the discover offer tile, but it reports QuickDiscoverView as its
 * parent screen and opens QuickOfferDetailsViewModel with the offer Id and BusinessId.
 */
using RalbeFen.Core.ViewModel.Discover.Args;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public class QuickOfferViewModel : BaseOfferViewModel
    {
        public override string ParentScreenName => "QuickDiscoverView";

        protected override Task NavigateToDetails()
            => NavigationService.Navigate<QuickOfferDetailsViewModel, OfferDetailsArgs>(new OfferDetailsArgs(Id, null, Offer?.BusinessId));
    }
}
