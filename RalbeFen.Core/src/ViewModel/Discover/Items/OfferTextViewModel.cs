/*
 * Offer-list item carrying one settable rich text and nothing else.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferTextViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText Text { get; set; }
    }
}
