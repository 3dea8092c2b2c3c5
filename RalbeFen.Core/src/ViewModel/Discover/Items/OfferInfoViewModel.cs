/*
 * A plain holder of one rich text for an offer info row, not based on BaseChildViewModel.
 */
using RalbeFen.Core.Model.ConfigurableTexts;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferInfoViewModel : IOfferItemViewModel
    {
        public RichText Text { get; set; }
    }
}
