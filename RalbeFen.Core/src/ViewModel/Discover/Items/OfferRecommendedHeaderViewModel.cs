/*
 * Offer-list item carrying an image string and a description, with no behaviour of its own.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferRecommendedHeaderViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public string Image { get; set; }
        public string Description { get; set; }
    }
}
