/*
 * Holds the display texts for one offer detail row: a main text with an optional addition, a
 * right-side text, a description, and whether a divider follows.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferDetailsItemViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText MainText { get; set; }
        public RichText MainTextAddition { get; set; }
        public RichText RightSideText { get; set; }
        public RichText Description { get; set; }
        public bool WithBottomDivider { get; set; }
    }
}
