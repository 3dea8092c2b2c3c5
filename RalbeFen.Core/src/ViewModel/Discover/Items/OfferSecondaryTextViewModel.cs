/*
 * Offer-list item carrying one settable rich text, with no change notification or logic.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferSecondaryTextViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText SecondaryText { get; set; }
    }
}
