namespace RalbeFen.Core.ViewModel.Discover
{
    using Services.Discover;
    using RalbeFen.Core.ViewModel.Discover.Factories;

    public class FillableOfferDetailsViewModel : OfferDetailsViewModel
    {
        /// <summary>
        /// Only difference from the base screen: the base receives the fillable-offer items
        /// factory.
        /// </summary>
        public FillableOfferDetailsViewModel(
            IDiscoverService discoverService,
            IFillableOfferItemsFactory fillableOfferItemsFactory
        ) : base(discoverService, fillableOfferItemsFactory)
        {
        }
    }
}
