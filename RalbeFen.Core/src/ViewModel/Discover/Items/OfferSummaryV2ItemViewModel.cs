/*
 * Offer-list item with a title and a description; only Description raises change notifications, so
 * only it refreshes a bound view after creation.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferSummaryV2ItemViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        private RichText _description;

        public RichText SummaryItemTitle { get; set; }

        public RichText Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
    }
}
