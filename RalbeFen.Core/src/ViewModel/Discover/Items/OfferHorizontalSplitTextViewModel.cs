/*
 * Holds two rich texts shown at the start and the end of one offer row.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferHorizontalSplitTextViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText StartText { get; set; }
        public RichText EndText { get; set; }
    }
}
